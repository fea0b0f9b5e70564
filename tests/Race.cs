using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// One window and one set of static race fields at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyNamespace.Tests {
  /// <summary>
  /// Drives the main window as Main joins it: Global first, then the form, shown.
  /// </summary>
  public static class Race {
    public static RunForm Start() {
      new Global();
      RunForm form = new RunForm();
      form.Show();
      Application.DoEvents();
      return form;
    }

    public static Control Find(Form form, string name) {
      return form.Controls.Find(name, true).Single();
    }

    public static string Text(Form form, string name) {
      return Find(form, name).Text;
    }

    /// <summary>Fills games left 1 and 2, each other and the lead.</summary>
    public static void Type(Form form, string gamesLeft1, string gamesLeft2, string eachOther,
                            string ahead) {
      Find(form, "textBoxGamesLeft1").Text = gamesLeft1;
      Find(form, "textBoxGamesLeft2").Text = gamesLeft2;
      Find(form, "textBoxEachOther").Text  = eachOther;
      Find(form, "textBoxAhead").Text      = ahead;
    }

    public static void Click(Form form, string button) {
      ((Button) Find(form, button)).PerformClick();
    }

    /// <summary>Menu 0 is File, 1 is Help.</summary>
    public static void Menu(Form form, int menu, int item) {
      form.Menu.MenuItems[menu].MenuItems[item].PerformClick();
    }

    public static void Key(Control control, Keys key) {
      typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                     .Invoke(control, new object[] { new KeyEventArgs(key) });
    }

    /// <summary>
    /// Runs act on the modal window that matches once it shows, from a timer of the dialog's own
    /// loop, so no test waits for a click. After 20 s every window left but the main one is
    /// closed. An exception is kept for the caller.
    /// </summary>
    public static Func<Exception> WhenShown(Func<Form, bool> match, Action<Form> act) {
      Exception error = null;
      bool acted = false;
      int ticks = 0;
      Timer timer = new Timer();
      timer.Interval = 200;
      timer.Tick += (sender, e) => {
        Form[] open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
        Form dialog = acted ? null : open.FirstOrDefault(match);
        if (dialog != null) {
          acted = true;
          try { act(dialog); } catch (Exception ex) { error = ex; dialog.Close(); }
        } else if (++ticks >= 100) {
          if (!acted) error = new TimeoutException("no such window showed");
          foreach (Form f in open) if (!(f is RunForm)) f.Close();
        }
      };
      timer.Start();
      return () => { timer.Dispose(); return error; };
    }
  }
}

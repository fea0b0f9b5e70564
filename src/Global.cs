/*
 * Keeps program-wide state in static fields: strings taken from the assembly's attributes, fixed
 * URLs, the run form and its text boxes. Creating a Global instance resets command, helpUp, the
 * URLs and runFormUp, then fills the assembly strings, which forms such as AboutForm read
 * afterwards. Prn and PLn write to runTextOut, which has to be assigned before either is called.
 * The remaining helpers check whether text parses as a number and tidy delimiters in input
 * strings.
 */
using System;

using System.Windows.Forms;

using System.Reflection;

namespace MyNamespace {
  public class Global {
    public static string system;
    public static string title;
    public static string description;
    public static string configuration;
    public static string company;
    public static string product;
    public static string copyright;
    public static string trademark;
    public static string name1;
    public static string name2;
    public static string version;
    public static string author;
    public static string address;
    public static string command;
    public static int helpUp;
    public static string myURL;
    public static string programURL;
    public static RunForm objRunForm;
    public static string pName;
    public static bool parmsDone;
    public static bool runFormUp;
    public static RichTextBox runTextIn;
    public static RichTextBox runTextOut;

    /// <summary>
    /// Static fields are set from an instance constructor, so each new Global resets them again.
    /// </summary>
    public Global() {
      command   = "";
      helpUp    = 0;
      myURL     = "author@mail.example" +
                  "  http://author.example/";
      programURL= "http://author.example/download.html";
      runFormUp = false;
      GetAssemblyAttributes();
    }

    /// <summary>
    /// Int32.Parse accepts surrounding white space and a sign in the current culture; null, "2.5"
    /// or a value beyond Int32 throws, which is caught and reported as false.
    /// </summary>
    public static bool IsInt32(string sInt32) {
      try {
        System.Int32.Parse(sInt32);
        return true;
      } catch { return false; }
    }

    public static bool IsDouble(string sDouble) {
      try {
        System.Double.Parse(sDouble);
        return true;
      }
      catch { return false; }
    }

    /// <summary>
    /// Turns commas and double quotes into spaces, trims, then collapses each run of spaces to one:
    /// a,, "b" becomes a b. Null input throws inside the try and yields an empty string.
    /// </summary>
    public static string DeleteExtraDelimiters(string st) {
      try {
        string result = st;

        result = result.Replace(',', ' ');
        result = result.Replace('"', ' ');
        result = result.Trim(' ');

        // After a removal, i-- re-checks the same position, so longer runs shrink one space at a
        // time.
        for (int i = 1; i < result.Length - 2; i++)
          if (result[i] == ' ' && result[i + 1] == ' ') {
            result = result.Substring(0, i) + result.Substring(i+1);
            i--;
          }

        return result;
      } catch { return ""; }
    }

    /// <summary>
    /// Attributes missing from the assembly leave their fields unchanged; title must be present,
    /// since Split on a null title throws.
    /// </summary>
    public static void GetAssemblyAttributes() {
      system = Environment.GetEnvironmentVariable("SYSTEM");
      foreach (object attribute in
                               Assembly.GetExecutingAssembly().GetCustomAttributes(false)) {
        AssemblyTitleAttribute AssyTitle =
                                     attribute as AssemblyTitleAttribute;
        if (AssyTitle != null) title = AssyTitle.Title;

        AssemblyDescriptionAttribute AssyDescr =
                               attribute as AssemblyDescriptionAttribute;
        if (AssyDescr != null) description = AssyDescr.Description;

        AssemblyConfigurationAttribute AssyConfig =
                         attribute as AssemblyConfigurationAttribute;
        if (AssyConfig != null) configuration = AssyConfig.Configuration;

        AssemblyCompanyAttribute AssyCompany =
                               attribute as AssemblyCompanyAttribute;
        if (AssyCompany != null) company = AssyCompany.Company;

        AssemblyProductAttribute AssyProduct =
                               attribute as AssemblyProductAttribute;
        if (AssyProduct != null) product = AssyProduct.Product;

        AssemblyCopyrightAttribute AssyCopyright =
                           attribute as AssemblyCopyrightAttribute;
        if (AssyCopyright != null) copyright = AssyCopyright.Copyright;

        AssemblyTrademarkAttribute AssyTrademark =
                           attribute as AssemblyTrademarkAttribute;
        if (AssyTrademark != null) trademark = AssyTrademark.Trademark;
      }

      Version Ver = Assembly.GetExecutingAssembly().GetName().Version;

      version      = "C# Version " + Ver.ToString();
      name1        = product;
      name2        = description;
      author       = copyright;
      address      = trademark;

      string[] parts = title.Split(' ');
      pName          = parts[0];
    }

    public static void Prn(string st) { runTextOut.AppendText(st); }
    public static void PLn(string st) { Prn(st + "\n"); }
  }
}

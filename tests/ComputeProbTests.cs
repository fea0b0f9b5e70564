using Xunit;

namespace MyNamespace.Tests {
  /// <summary>
  /// The rules ComputeProb rests on, from the fields UpdateInput stores and ExpandCase derives.
  /// </summary>
  public class ComputeProbTests {
    static void Compute(int gamesLeft1, int gamesLeft2, int eachOther, double ahead) {
      BBallCS.gamesLeft1 = gamesLeft1;
      BBallCS.gamesLeft2 = gamesLeft2;
      BBallCS.eachOther  = eachOther;
      BBallCS.ahead      = ahead;
      BBallCS.ExpandCase();
      BBallCS.ComputeProb();
    }

    [Fact]
    public void GamesAgainstEachOtherCountDouble() {
      // Two head-to-head games: team 1 wins both, one or none; only none lets team 2 tie or pass.
      Compute(2, 2, 2, 1);
      Assert.Equal(0.75, BBallCS.p, 12);
      Compute(2, 2, 0, 1);
      Assert.Equal(0.8125, BBallCS.p, 12);
    }

    [Fact]
    public void LevelFinishIsSplitInHalf() {
      // One game left for team 2, half a game behind: a win ties, then the playoff is 50-50.
      Compute(0, 1, 0, 0.5);
      Assert.Equal(0.75, BBallCS.p, 12);
      Assert.Equal(0.25, BBallCS.q, 12);
    }

    [Fact]
    public void ClinchedRaceGivesExactlyZero() {
      Compute(2, 2, 0, 3);
      Assert.False(BBallCS.pError);
      Assert.Equal(0.0, BBallCS.q);
      Assert.Equal(1.0, BBallCS.p);
      // Team 2 can still tie by winning all 30.
      Compute(0, 30, 0, 15);
      Assert.Equal(1.0 / 2147483648.0, BBallCS.q);
    }

    [Fact]
    public void LongestRaceStaysFinite() {
      Compute(999, 999, 0, 0);
      Assert.Equal(0.5, BBallCS.p, 9);
      Assert.Equal(0.5, BBallCS.q, 9);
    }

    [Fact]
    public void HalfGameThatDoesNotFitIsAnError() {
      Compute(6, 6, 0, 0.5);
      Assert.True(BBallCS.pError);
      Assert.Equal(0.0, BBallCS.q);
    }

    [Fact]
    public void GoodInputClearsAnEarlierEachOtherError() {
      using (RunForm form = Race.Start()) {
        Race.Type(form, "2", "4", "3", "0");
        Race.Key(Race.Find(form, "textBoxGamesLeft1"), System.Windows.Forms.Keys.Enter);
        Assert.Equal("", Race.Text(form, "labelP"));
        Race.Type(form, "6", "7", "0", "1.5");
        Race.Key(Race.Find(form, "textBoxDate"), System.Windows.Forms.Keys.Enter);
        Assert.Equal("0.7880", Race.Text(form, "labelP"));
      }
    }
  }
}

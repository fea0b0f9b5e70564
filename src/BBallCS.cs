namespace MyNamespace {
  public class BBallCS {
    public static bool     aheadError;
    public static bool     eachOtherError;
    public static bool     pError;
    public static double   ahead;
    public static double   ahead2;
    public static double   p;
    public static double   q;
    public static int      eachOther;
    public static int      gamesLeft1;
    public static int      gamesLeft2;
    public static long     magicNTie1;
    public static long     magicNTie2;
    public static long     magicNWin1;
    public static long     magicNWin2;
    public static string   teamName1;
    public static string   teamName2;

    /// <summary>
    /// Doubling the lead keeps a half-game lead whole. Example: 10 and 8 games left, lead 2: ahead2
    /// 4, tie numbers 7 and 11, win numbers 8 and 12.
    /// </summary>
    public static void ExpandCase() {
      ahead2 = (long)(2 * ahead);
      int temp;

      temp = (int)(gamesLeft1 + gamesLeft2 - ahead2);
      magicNTie1 = temp / 2;
      magicNWin1 = magicNTie1 + 1;
      magicNTie2 = gamesLeft1 + gamesLeft2 - magicNTie1;  // L2 = L-L1
      magicNWin2 = magicNTie2 + 1;                        // W2 = L2+1

      // aheadError is set when games left plus twice the lead is odd.
      temp = (int)(gamesLeft1 + gamesLeft2 + ahead2);
      if ((temp & 1) != 0) aheadError = true; else aheadError = false;
    }

    /// <summary>
    /// Each game left is won by either side with probability 1/2. x counts team 1's wins plus team
    /// 2's losses, a game against each other counting 0 or 2. Team 1 finishes ahead when 2x is over
    /// gamesLeft1 + gamesLeft2 - ahead2, and a level finish is one 50-50 playoff game. Example: 6
    /// and 7 games left, none against each other, lead 1.5: p 0.7880, q 0.2120. q is exactly 0
    /// when team 2 can neither pass nor tie; aheadError sets pError and q 0.
    /// </summary>
    public static void ComputeProb() {
      pError = aheadError;
      if (pError) {
        q = 0.0;
        return;
      }
      int games = gamesLeft1 + gamesLeft2;
      double[] chance = new double[games + 1];
      chance[0] = 1.0;
      // Adding one game at a time keeps every term a probability, so nothing overflows. Each game
      // against each other is in both games-left counts, and moves x by 2.
      for (int game = 0; game < games - eachOther; game++) {
        int step = (game < eachOther) ? 2 : 1;
        for (int x = games; x >= 0; x--)
          chance[x] = 0.5 * (chance[x] + ((x >= step) ? chance[x - step] : 0.0));
      }

      long level = (long)(games - ahead2);
      p = 0.0;
      q = 0.0;
      for (int x = 0; x <= games; x++) {
        if (2 * x > level) p += chance[x];
        else if (2 * x < level) q += chance[x];
        else { p += chance[x] / 2; q += chance[x] / 2; }
      }
    }
  }
}

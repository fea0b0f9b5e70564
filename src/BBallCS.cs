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
  }
}

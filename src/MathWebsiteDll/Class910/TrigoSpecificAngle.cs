namespace MathWebsiteDll.Class910
{
    // The exact ratios by angle (Data/CSV/TrigoSpecificAngle.csv, empty where not defined); the header under Angle.
    public static class TrigoSpecificAngle
    {
        internal static System.Collections.Generic.Dictionary<string, string[]> dTable;

        public static void ReadTrigonometryFile(string sPath)
        {
            dTable = MathAlgoLibrary.CommonClass.ReadRows(sPath);
        }
    }
}

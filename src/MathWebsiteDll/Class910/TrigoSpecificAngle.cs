/*
 * Holds the trigonometry CSV as a dictionary of rows; cNewPostfixTrigo reads its "Angle" header
 * and angle rows.
 */
namespace MathWebsiteDll.Class910
{
    public static class TrigoSpecificAngle
    {
        internal static System.Collections.Generic.Dictionary<string, string[]> dTable;
        public static void ReadTrigonometryFile(string sPath)
        {
            dTable = MathAlgoLibrary.CommonClass.ReadCsv(sPath);
        }
    }
}

/*
 * Holds rule rows read from a CSV; cCircleSecantTangent shows column 1 of the row it names.
 */
namespace MathWebsiteDll.Class910
{
    public static class sEnglishRules
    {
        internal static System.Collections.Generic.Dictionary<string, string[]> dRules;
        public static void ReadEnglishRules(string sPath)
        {
            dRules = MathAlgoLibrary.CommonClass.ReadCsv(sPath);
        }
    }
}

namespace MathWebsiteDll.Class910
{
    // The rules' wording (Data/Rules/TangentSecantRules.csv: Name,Rule) by name.
    public static class sEnglishRules
    {
        internal static System.Collections.Generic.Dictionary<string, string[]> dRules;

        public static void ReadEnglishRules(string sPath)
        {
            dRules = MathAlgoLibrary.CommonClass.ReadRows(sPath);
        }
    }
}

using System;
using System.Text.RegularExpressions;
using MathAlgoLibrary;

namespace MathWebsiteDll.Class910
{
    // Works out "SIN30*COS60+TAN45^2" with the exact values of the ratios.
    public class cNewPostfixTrigo
    {
        public string SolveGenericExpression(string sExpression)
        {
            string sMissing = null, sValue;
            string[] sRow;
            string sExact = Regex.Replace(sExpression, @"(COSEC|SEC|COT|SIN|COS|TAN)\s*(\d+)", m =>
            {
                int i = Array.IndexOf(TrigoSpecificAngle.dTable["Angle"], m.Groups[1].Value);
                sValue = TrigoSpecificAngle.dTable.TryGetValue(m.Groups[2].Value, out sRow) ? sRow[i] : "";
                sMissing = sValue == "" ? m.Value : sMissing;
                return "(" + sValue + ")";
            });
            if (sMissing != null) return "<h3 id=\"Error\">Invalid Input: " + sMissing + " has no exact value</h3>";
            return "<h3>" + System.Web.HttpUtility.HtmlEncode(sExpression + " = " + sExact) + "</h3>" + new cSolvePostFix().SolvePostFixS(sExact, "", 1);
        }
    }
}

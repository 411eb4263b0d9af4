/*
 * Swaps each function and angle, such as SIN30, for its table value in brackets, then evaluates
 * the result with cSolvePostFix.
 */
using System.Text.RegularExpressions;
using MathAlgoLibrary;

namespace MathWebsiteDll.Class910
{
    public class cNewPostfixTrigo
    {
        public string SolveGenericExpression(string sExpression)
        {
            string[] sRow, sHead = TrigoSpecificAngle.dTable["Angle"];
            string sExact = Regex.Replace(sExpression, "(COSEC|CO[ST]|SEC|SIN|TAN)(\\d+)", m => "(" + (TrigoSpecificAngle.dTable.TryGetValue(m.Groups[2].Value, out sRow) ? sRow[System.Array.IndexOf(sHead, m.Groups[1].Value)] : "") + ")");
            // An angle with no table row leaves "()", which marks the input invalid.
            return sExact.Contains("()") ? CommonClass.sInvalid : "<h3>" + sExpression + " = " + sExact + "</h3>" + new cSolvePostFix().SolvePostFixS(sExact, "", 1);
        }
    }
}

using System;
using MathAlgoLibrary;

namespace MathWebsiteDll.Class910
{
    /// <summary>
    /// The expression is a problem's name, ':' and its values: "Tangent: d=10, r=6" (tangent from a point d from the
    /// centre, radius r), "TangentSecant: e=4, w=9" (secant's outside part e, whole w), "SecantSecant: e1=3, w1=12,
    /// e2=4", "Chords: a=3, b=8, c=4". Formulas: Data/CSV/TangentAndSecant.csv (Name,Unknown,Formula).
    /// </summary>
    public class cCircleSecantTangent
    {
        public string FindValue(string sExpressions)
        {
            string[] sParts = (sExpressions ?? "").Replace(" ", "").ToLower().Split(':'), sRow;
            if (sParts.Length != 2 || !CommonClass.dMensuration2.TryGetValue(sParts[0].ToUpper(), out sRow)) return "<h3 id=\"Error\">Invalid Input: write Tangent, TangentSecant, SecantSecant or Chords: values</h3>";
            double dValue = (double)new cSolvePostFix().SolvePostFixS(sRow[2], sParts[1], 0);
            if (!(Math.Abs(dValue) < double.MaxValue)) return "<h3 id=\"Error\">Invalid Input: no " + sRow[1] + " fits these values</h3>";
            return "<h3>" + sEnglishRules.dRules[sRow[0]][1] + "</h3>" + sRow[1] + " = " + sRow[2] + new cSolvePostFix().SolvePostFixS(sRow[2], sParts[1], 1);
        }
    }
}

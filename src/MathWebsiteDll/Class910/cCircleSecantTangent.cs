using MathAlgoLibrary;

namespace MathWebsiteDll.Class910
{
    // "Name: values" as TangentAndSecant.csv names them: "Tangent: d=10, r=6" (d to centre, radius r),
    // "TangentSecant: e=4, w=9" (outside, whole), "SecantSecant: e=3, w=12, f=4", "Chords: a=3, b=8, c=4".
    public class cCircleSecantTangent
    {
        public string FindValue(string sExpressions)
        {
            string[] sParts = sExpressions.Replace(" ", "").ToLower().Split(':'), sRow;
            return sParts.Length != 2 || !CommonClass.dMensuration2.TryGetValue(sParts[0].ToUpper(), out sRow) || double.IsNaN((double)new cSolvePostFix().SolvePostFixS(sRow[2], sParts[1], 0) * 0) ? CommonClass.sInvalid
                : "<h3>" + sEnglishRules.dRules[sRow[0]][1] + "</h3>" + sRow[1] + " = " + sRow[2] + new cSolvePostFix().SolvePostFixS(sRow[2], sParts[1], 1);
        }
    }
}

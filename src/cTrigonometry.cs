/*
 * Sides is the gate for Solve and DrawTriangle: it fills in one missing side, or returns null
 * unless the sides are positive, meet Pythagoras and come with three point letters. Both callers
 * turn null into CommonClass.sInvalid. CreateTestYourself stores its answer in
 * cTestYourSelf.My_Answers, and GetFinalSolution compares against it.
 */
using System;
using System.IO;
using System.Linq;
using MathAlgoLibrary;

// Right triangle from two of hypotenuse H, base B, perpendicular P; "ABC": right angle at B.
// A saved triangle is a file of one line "H,B,P,Points": "5,4,,ABC".
public class cTrigonometry
{
    private static double[] Sides(string sH, string sB, string sP, string sPoints)
    {
        double x = 0;
        double[] d = new[] { sH, sB, sP, "1" }.Select(s => double.TryParse(s, out x) ? x : 0).ToArray();
        // The first 0, from a blank or unreadable side, gets √|H² − B² − P²|, which also covers a
        // missing hypotenuse: "",3,4 gives 5. A second blank stays 0 and fails the check.
        int i = Array.IndexOf(d, 0.0);
        if (i >= 0) d[i] = Math.Sqrt(Math.Abs(d[0] * d[0] - d[1] * d[1] - d[2] * d[2]));
        return d.Min() > 0 && Math.Abs(d[0] * d[0] - d[1] * d[1] - d[2] * d[2]) < 1e-9 * d[0] && sPoints.Length == 3 ? d : null;
    }

    public string Solve(string sH, string sB, string sP, string sPoints, bool bShowSteps)
    {
        double[] d = Sides(sH, sB, sP, sPoints);
        if (d == null) return CommonClass.sInvalid;
        string sHtml = "";
        for (int i = 0; i < 9; i++)
        {
            // d[3] is 1, so the first three rows print the sides themselves. For H 5, B 4, P 3 and
            // "ABC", the sin C row is d[2]/d[0] = 0.6.
            int a = "012212001"[i] - '0', b = "333001212"[i] - '0';
            sHtml += "H B P sin cos tan cosec sec cot".Split()[i] + (i < 3 ? "" : " " + sPoints[2]) + " = " + Math.Round(d[a] / d[b], 4) + "<br/>";
        }
        return sHtml;
    }

    public string DrawTriangle(string sH, string sB, string sP, string sPoints)
    {
        double[] d = Sides(sH, sB, sP, sPoints);
        if (d == null) return CommonClass.sInvalid;
        int x = (int)(d[1] / d[0] * 200) + 30, y = (int)(d[2] / d[0] * 200) + 30;
        return string.Format("<svg height=\"260\"><polygon points=\"30,30 30,{1} {0},{1}\"/><text x=\"20\" y=\"25\">{3}</text><text x=\"20\" y=\"{2}\">{4}</text><text x=\"{0}\" y=\"{2}\">{5}</text></svg>", x, y, y + 20, sPoints[0], sPoints[1], sPoints[2]);
    }

    public string CreateTestYourself()
    {
        // p is odd from 3 to 11, and p² + b² = (b + 1)², so AC is b + 1. For example, p = 3 gives
        // sides 3, 4, 5 and sin C = 0.6.
        int p = 2 * cTestYourSelf.Rnd().Next(1, 6) + 1, b = (p * p - 1) / 2;
        cTestYourSelf.My_Answers.Clear();
        cTestYourSelf.My_Answers.Add(Math.Round(p / (b + 1.0), 2) + "");
        return "B = 90, AB = " + p + ", BC = " + b + ": sin C (2 dp) <input/>";
    }

    public string GetFinalSolution(string sAnswers, bool bIsTesting)
    {
        double x = 0;
        return (string.Join(",", sAnswers.Split(':').Select(s => double.TryParse(s, out x) ? x + "" : s)) == cTestYourSelf.GetAnswers() ? "Right: " : "Wrong: ") + cTestYourSelf.GetAnswers();
    }

    public string LoadSaveFile(string sFileName)
    {
        string sPath = sFileName.Replace('\\', '/'), sLine = File.Exists(sPath) ? File.ReadAllText(sPath).Trim() : "";
        return sLine.Split(',').Length == 4 ? sLine : CommonClass.sInvalid;
    }
}

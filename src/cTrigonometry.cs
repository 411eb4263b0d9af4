using System;
using System.Globalization;
using System.IO;
using System.Linq;
using MathAlgoLibrary;

// A right triangle from two of hypotenuse H, base B, perpendicular P; points "ABC" put the right angle at B.
// A saved triangle is a text file of one line "H,B,P,Points", such as "5,4,,ABC".
public class cTrigonometry
{
    private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    private const string sError = "<h3 id=\"Error\">Invalid Input: two sides of a right triangle and three points</h3>";

    // {H, B, P, 1} from two or three sides that fit a right triangle, else null.
    private static double[] Sides(string sH, string sB, string sP, string sPoints)
    {
        double x = 0;
        double[] d = new[] { sH, sB, sP, "1" }.Select(s => double.TryParse(s, NumberStyles.Float, Inv, out x) ? x : 0).ToArray();
        d[0] = d[0] > 0 ? d[0] : Math.Sqrt(d[1] * d[1] + d[2] * d[2]);
        d[1] = d[1] > 0 ? d[1] : Math.Sqrt(d[0] * d[0] - d[2] * d[2]);
        d[2] = d[2] > 0 ? d[2] : Math.Sqrt(d[0] * d[0] - d[1] * d[1]);
        return d.All(y => y > 0) && Math.Abs(d[0] * d[0] - d[1] * d[1] - d[2] * d[2]) < 1e-9 * d[0] * d[0] && (sPoints ?? "").Length == 3 ? d : null;
    }

    public string Solve(string sHypotenuse, string sBase, string sPerpandicular, string sPoints, bool bShowSteps)
    {
        double[] d = Sides(sHypotenuse, sBase, sPerpandicular, sPoints);
        if (d == null) return sError;
        string[] sRows = "Hypotenuse,Base,Perpendicular,sin,cos,tan,cosec,sec,cot".Split(','), sNames = { sPoints[0] + "" + sPoints[2], sPoints.Substring(1), sPoints.Remove(2) };
        string sHtml = "";
        for (int i = 0; i < 9; i++)
        {
            // Row i is d[a] / d[b]: a side over 1, or a ratio of two sides.
            int a = "012212001"[i] - '0', b = "333001212"[i] - '0';
            sHtml += sRows[i] + " " + (i < 3 ? sNames[i] : sPoints[2] + " = " + sNames[a] + "/" + sNames[b]) + " = " + Math.Round(d[a] / d[b], 4) + "<br/>";
        }
        return sHtml;
    }

    public string DrawTriangle(string sHypotenuse, string sBase, string sPerpandicular, string sPoints)
    {
        double[] d = Sides(sHypotenuse, sBase, sPerpandicular, sPoints);
        if (d == null) return sError;
        double s = 200 / Math.Max(d[1], d[2]), x = 30 + d[1] * s, y = 30 + d[2] * s;
        return string.Format(Inv, "<svg width=\"{0}\" height=\"{1}\"><polygon points=\"30,30 30,{3} {2},{3}\" fill=\"none\" stroke=\"black\"/><text x=\"15\" y=\"25\">{4}</text>"
            + "<text x=\"15\" y=\"{1}\">{5}</text><text x=\"{2}\" y=\"{1}\">{6}</text></svg>", x + 30, y + 20, x, y, sPoints[0], sPoints[1], sPoints[2]);
    }

    public string CreateTestYourself()
    {
        Random rnd = cTestYourSelf.Rnd();
        int k = rnd.Next(1, 4), p = 2 * rnd.Next(1, 5) + 1, b = (p * p - 1) / 2;
        cTestYourSelf.My_Answers.Clear();
        cTestYourSelf.My_Answers.AddRange(new[] { (b + 1.0) * k, p / (b + 1.0), b / (b + 1.0), p / (double)b }.Select(x => Math.Round(x, 2).ToString(Inv)));
        return "<h3>Right angle at B, AB = " + p * k + ", BC = " + b * k + ". To 2 places:</h3>AC <input/> sin C <input/> cos C <input/> tan C <input/>";
    }

    public string GetFinalSolution(string sAnswers, bool bIsTesting)
    {
        double x = 0;
        string[] sYours = (sAnswers ?? "").Split(':');
        if (sYours.Length != cTestYourSelf.My_Answers.Count) return "<h3 id=\"Error\">Invalid Input: take a test first</h3>";
        int iRight = Enumerable.Range(0, sYours.Length).Count(i => double.TryParse(sYours[i], NumberStyles.Float, Inv, out x) && Math.Round(x, 2).ToString(Inv) == cTestYourSelf.My_Answers[i]);
        return "<h3>" + iRight + " of " + sYours.Length + " right</h3>Answers: " + string.Join(", ", cTestYourSelf.My_Answers);
    }

    public string LoadSaveFile(string sFileName)
    {
        string sPath = sFileName.Replace('\\', '/'), sLine = File.Exists(sPath) ? File.ReadAllText(sPath).Trim() : "";
        string[] s = sLine.Split(',');
        File.Delete(sPath);
        return s.Length == 4 && Sides(s[0], s[1], s[2], s[3]) != null ? sLine : sError;
    }
}

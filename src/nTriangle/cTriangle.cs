using System;
using System.Globalization;
using System.Linq;

namespace nTriangle
{
    /// <summary>
    /// Solves a triangle from what is known, typed as "a=3, b=4, C=90": sides a, b, c and the angles A, B, C
    /// (degrees) facing them; by the angle sum, the cosine rule (Pythagoras at 90) and the sine rule.
    /// </summary>
    public class cTriangle
    {
        public string Solver(string sExpressions)
        {
            double[] d = Enumerable.Repeat(double.NaN, 6).ToArray();
            double r = Math.PI / 180;
            string sSteps = "";
            foreach (string sPair in (sExpressions ?? "").Replace(" ", "").Split(','))
            {
                string[] sParts = sPair.Split('=');
                int i = "abcABC".IndexOf(sParts[0]);
                if (sParts[0].Length != 1 || i < 0 || sParts.Length != 2 || !double.TryParse(sParts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d[i])) return "<h3 id=\"Error\">Invalid Input: write a=3, b=4, C=90</h3>";
            }
            Action<string, int, double> Found = (sRule, i, dValue) => { d[i] = dValue; sSteps += sRule + ": " + "abcABC"[i] + " = " + Math.Round(dValue, 4) + "<br/>"; };
            for (int n = 0; n < 12; n++)
            {
                int i = n % 3, j = (i + 1) % 3, k = (i + 2) % 3, m = Enumerable.Range(0, 3).FirstOrDefault(q => q != i && !double.IsNaN(d[q] + d[q + 3]));
                bool bSide = double.IsNaN(d[i]), bAngle = double.IsNaN(d[i + 3]);
                if (bAngle && !double.IsNaN(d[j + 3] + d[k + 3])) Found("Angle sum", i + 3, 180 - d[j + 3] - d[k + 3]);
                else if (bSide && !double.IsNaN(d[j] + d[k] + d[i + 3])) Found(d[i + 3] == 90 ? "Pythagoras" : "Cosine rule", i, Math.Sqrt(d[j] * d[j] + d[k] * d[k] - 2 * d[j] * d[k] * Math.Cos(d[i + 3] * r)));
                else if (bAngle && !double.IsNaN(d[0] + d[1] + d[2])) Found("Cosine rule", i + 3, Math.Acos((d[j] * d[j] + d[k] * d[k] - d[i] * d[i]) / (2 * d[j] * d[k])) / r);
                else if (bSide != bAngle && !double.IsNaN(d[m] + d[m + 3])) Found("Sine rule", bSide ? i : i + 3, bSide ? d[m] * Math.Sin(d[i + 3] * r) / Math.Sin(d[m + 3] * r) : Math.Asin(d[i] * Math.Sin(d[m + 3] * r) / d[m]) / r);
            }
            if (d.Any(x => !(x > 0))) return "<h3 id=\"Error\">Invalid Input: no triangle fits these values</h3>";
            return "<h3>Triangle</h3>" + sSteps + "Area = 1/2 b c sin A = " + Math.Round(d[1] * d[2] * Math.Sin(d[3] * r) / 2, 4);
        }
    }
}

/*
 * Solves a triangle from given sides a, b, c and angles A, B, C in degrees, held in d in that
 * order with NaN for unknown. Twelve passes cycle i over 0–2. Each pass uses the first rule that
 * fits: angle sum, cosine rule, or sine rule through a known side–angle pair, where a NaN ratio
 * fails its test. Any value left unknown or not positive gives sInvalid.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace nTriangle
{
    public class cTriangle
    {
        public string Solver(string sExpressions)
        {
            double[] d = Enumerable.Repeat(double.NaN, 6).ToArray();
            double r = Math.PI / 180;
            string sSteps = "";
            foreach (Match m in Regex.Matches(sExpressions, "([abcABC]) *= *(\\d+\\.?\\d*)"))
            {
                d["abcABC".IndexOf(m.Groups[1].Value)] = double.Parse(m.Groups[2].Value);
            }
            Func<int, bool> Known = q => !double.IsNaN(d[q]);
            Action<string, int, double> Found = (sRule, i, x) => { d[i] = x; sSteps += sRule + ": " + "abcABC"[i] + " = " + Math.Round(x, 4) + "<br/>"; };
            // For example, a=3, b=4, C=90: pass 2 gives c = 5, pass 3 gives A ≈ 36.87 and pass 4
            // gives B ≈ 53.13. Area = 4·5·sin A / 2 = 6.
            for (int n = 0; n < 12; n++)
            {
                int i = n % 3, j = (i + 1) % 3, k = (i + 2) % 3, m = Known(j) && Known(j + 3) ? j : k;
                double dRatio = d[m] / Math.Sin(d[m + 3] * r);
                if (!Known(i + 3) && Known(j + 3) && Known(k + 3)) Found("Angle sum", i + 3, 180 - d[j + 3] - d[k + 3]);
                else if (!Known(i) && Known(j) && Known(k) && Known(i + 3)) Found(d[i + 3] == 90 ? "Pythagoras" : "Cosine rule", i, Math.Sqrt(d[j] * d[j] + d[k] * d[k] - 2 * d[j] * d[k] * Math.Cos(d[i + 3] * r)));
                else if (!Known(i + 3) && Known(0) && Known(1) && Known(2)) Found("Cosine rule", i + 3, Math.Acos((d[j] * d[j] + d[k] * d[k] - d[i] * d[i]) / (2 * d[j] * d[k])) / r);
                else if (Known(i) != Known(i + 3) && dRatio > 0) Found("Sine rule", Known(i) ? i + 3 : i, Known(i) ? Math.Asin(d[i] / dRatio) / r : dRatio * Math.Sin(d[i + 3] * r));
            }
            return d.Min() > 0 ? sSteps + "Area = " + Math.Round(d[1] * d[2] * Math.Sin(d[3] * r) / 2, 4) : MathAlgoLibrary.CommonClass.sInvalid;
        }
    }
}

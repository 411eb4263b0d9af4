/*
 * Read turns raw data, value-frequency pairs, or class limits with frequencies into sorted x
 * (values or mid-points), f, cumulative f, N and width h, all kept in fields. The mean, median and
 * mode methods each call Read first and then work only from those fields.
 */
using System;
using System.Linq;
using static MathAlgoLibrary.CommonClass;

namespace MathWebsiteDll.Class910
{
    // sInputs: the count; iType: 0 raw data, 1 x and f, 2 class limits and f; iMethodType: 0 direct, 1 assumed mean, 2 step deviation.
    public class cStatistics
    {
        private double[] x, f, dCf;
        private double h, dN;

        public string GenerateInputMatrix(string sInputs, int iType)
        {
            return iType < 0 || iType > 2 ? sInvalid : InputTable(sInputs, new[] { "x", "x,f", "lower,upper,f" }[iType]);
        }

        private bool Read(string sMatrixValue, int iType)
        {
            double[][] d = iType < 0 || iType > 2 ? null : ReadRows(sMatrixValue, iType + 1);
            if (d == null) return false;
            // Types 1 and 2 share one path: x is (d[0] + d[iType-1]) / 2, which is x itself for
            // type 1 and the mid-point for type 2, so limits 10 and 20 give 15.
            double[][] dData = (iType == 0 ? d[0].GroupBy(v => v).Select(g => new[] { g.Key, g.Count() }) : d[0].Select((v, i) => new[] { (v + d[iType - 1][i]) / 2, d[iType][i] })).OrderBy(r => r[0]).ToArray();
            x = dData.Select(r => r[0]).ToArray();
            f = dData.Select(r => r[1]).ToArray();
            dN = 0;
            // Running total: f of 2, 3, 5 gives cf of 2, 5, 10 and leaves N = 10.
            dCf = f.Select(v => dN += v).ToArray();
            h = iType == 2 ? d[1][0] - d[0][0] : x.Length > 1 ? x[1] - x[0] : 1;
            return dN > 0 && f.All(v => v >= 0 && v % 1 == 0);
        }

        public string GenerateMeanTable(string sMatrixValue, int iType, int iMethodType)
        {
            if (!Read(sMatrixValue, iType) || iMethodType < 0 || iMethodType > 2) return sInvalid;
            // The assumed mean is the middle value, x[2] of five; the direct method uses A = 0 and
            // h = 1, so u = x.
            double dA = iMethodType == 0 ? 0 : x[x.Length / 2], dH = iMethodType < 2 ? 1 : h;
            double[] dU = x.Select(v => (v - dA) / dH).ToArray(), dFU = dU.Select((v, i) => v * f[i]).ToArray();
            return "A = " + dA + ", h = " + dH + RowTable("x,f,u = (x - A) / h,fu", x.Length, x, f, dU, dFU) + "<h3>Mean = A + h Σfu / Σf = " + Math.Round(dA + dH * dFU.Sum() / dN, 4) + "</h3>";
        }

        public string GenerateMedianTable(string sMatrixValue, int iType)
        {
            if (!Read(sMatrixValue, iType)) return sInvalid;
            Func<double, double> At = p => x[Array.FindIndex(dCf, c => c >= p)];
            int i = Array.FindIndex(dCf, c => c >= dN / 2);
            // Positions are the floor and ceiling of N/2 + 0.5: N = 10 averages values 5 and 6,
            // while N = 9 takes value 5 twice. Grouped data uses the cf before the class, dCf[i] -
            // f[i].
            return RowTable("x,f,cf", x.Length, x, f, dCf) + (iType < 2 ? "<h3>Median = (value " + Math.Floor(dN / 2 + .5) + " + value " + Math.Ceiling(dN / 2 + .5) + ") / 2 = " + (At(Math.Floor(dN / 2 + .5)) + At(Math.Ceiling(dN / 2 + .5))) / 2 + "</h3>"
                : Grouped("Median", "(N/2 - cf) / f", i, (dN / 2 - dCf[i] + f[i]) / f[i]));
        }

        public string GenerateModeTable(string sMatrixValue, int iType)
        {
            if (!Read(sMatrixValue, iType)) return sInvalid;
            int k = Array.IndexOf(f, f.Max());
            // Neighbours past either end count as frequency 0.
            double f0 = k > 0 ? f[k - 1] : 0, f2 = k < f.Length - 1 ? f[k + 1] : 0;
            return RowTable("x,f", x.Length, x, f) + (iType < 2 ? "<h3>Mode = " + string.Join(" and ", x.Where((v, i) => f[i] == f[k])) + "</h3>"
                : Grouped("Mode", "(f1 - f0) / (2 f1 - f0 - f2)", k, (f[k] - f0) / (2 * f[k] - f0 - f2)));
        }

        private string Grouped(string sName, string sRatio, int k, double dRatio)
        {
            // The lower limit l of the class is its mid-point less h/2.
            return "Class " + (x[k] - h / 2) + " - " + (x[k] + h / 2) + "<h3>" + sName + " = l + " + sRatio + " × h = " + Math.Round(x[k] - h / 2 + dRatio * h, 4) + "</h3>";
        }
    }
}

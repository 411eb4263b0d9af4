using System;
using System.Linq;
using MathAlgoLibrary;

namespace MathWebsiteDll.Class910
{
    /// <summary>
    /// Mean, median and mode. iType: 0 raw data (one row), 1 a discrete frequency table (x, f), 2 a grouped one
    /// (lower and upper class limits, f). iMethodType: 0 direct, 1 assumed mean, 2 step deviation.
    /// </summary>
    public class cStatistics
    {
        private const string sBad = CommonClass.sInvalid + "type 0, 1 or 2, numbers, whole frequencies</h3>";
        private double[] x, f, dCf;
        private double h, dN;

        public string GenerateInputMatrix(string sInputs, int iType)
        {
            return iType < 0 || iType > 2 ? sBad : CommonClass.InputTable(sInputs, new[] { "x", "x,f", "lower,upper,f" }[iType]);
        }

        // x: the values, or the classes' mid-values (width h), ascending, with frequencies f and cumulative ones dCf.
        private bool Read(string sMatrixValue, int iType)
        {
            double[][] d = iType < 0 || iType > 2 ? null : CommonClass.ReadRows(sMatrixValue, iType + 1);
            if (d == null) return false;
            double[][] dData = (iType == 0 ? d[0].GroupBy(v => v).Select(g => new[] { g.Key, g.Count() }) : d[0].Select((v, i) => new[] { (v + d[iType - 1][i]) / 2, d[iType][i] })).OrderBy(r => r[0]).ToArray();
            x = dData.Select(r => r[0]).ToArray();
            f = dData.Select(r => r[1]).ToArray();
            dN = 0;
            dCf = f.Select(v => dN += v).ToArray();
            h = iType == 2 ? d[1][0] - d[0][0] : x.Length > 1 ? x[1] - x[0] : 1;
            return dN > 0 && f.All(v => v >= 0 && v % 1 == 0);
        }

        public string GenerateMeanTable(string sMatrixValue, int iType, int iMethodType)
        {
            if (!Read(sMatrixValue, iType) || iMethodType < 0 || iMethodType > 2) return sBad;
            double dA = iMethodType == 0 ? 0 : x[x.Length / 2], dH = iMethodType < 2 ? 1 : h;
            double[] dU = x.Select(v => (v - dA) / dH).ToArray(), dFU = dU.Select((v, i) => v * f[i]).ToArray();
            return CommonClass.RowTable("x,f,u = (x - A) / h,fu", x.Length, x, f, dU, dFU) + "Mean = A + h Σfu / Σf = " + dA + " + " + dH + " × " + dFU.Sum() + " / " + dN + "<h3>Mean = " + Math.Round(dA + dH * dFU.Sum() / dN, 4) + "</h3>";
        }

        public string GenerateMedianTable(string sMatrixValue, int iType)
        {
            if (!Read(sMatrixValue, iType)) return sBad;
            Func<double, int> At = p => Array.FindIndex(dCf, c => c >= p);
            double dLow = Math.Floor(dN / 2 + .5), dHigh = Math.Ceiling(dN / 2 + .5);
            int i = At(dN / 2);
            return CommonClass.RowTable("x,f,cf", x.Length, x, f, dCf) + "N = " + dN + (iType < 2 ? "<h3>Median = mean of values " + dLow + " and " + dHigh + " = " + (x[At(dLow)] + x[At(dHigh)]) / 2
                : ", class " + (x[i] - h / 2) + " - " + (x[i] + h / 2) + ": l + (N/2 - cf) / f × h<h3>Median = " + Math.Round(x[i] - h / 2 + (dN / 2 - dCf[i] + f[i]) / f[i] * h, 4)) + "</h3>";
        }

        public string GenerateModeTable(string sMatrixValue, int iType)
        {
            if (!Read(sMatrixValue, iType)) return sBad;
            int k = Array.IndexOf(f, f.Max());
            double f0 = k > 0 ? f[k - 1] : 0, f1 = f[k], f2 = k < f.Length - 1 ? f[k + 1] : 0;
            return CommonClass.RowTable("x,f", x.Length, x, f) + (iType < 2 ? "<h3>Mode = " + string.Join(" and ", x.Where((v, i) => f[i] == f1))
                : "Class " + (x[k] - h / 2) + " - " + (x[k] + h / 2) + ": l + (f1 - f0) / (2f1 - f0 - f2) × h, f0, f1, f2 = " + f0 + ", " + f1 + ", " + f2 + "<h3>Mode = " + Math.Round(x[k] - h / 2 + (f1 - f0) / (2 * f1 - f0 - f2) * h, 4)) + "</h3>";
        }
    }
}

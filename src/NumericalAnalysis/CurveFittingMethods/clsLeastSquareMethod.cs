/*
 * Builds the weighted normal equations for y as a sum of coefficients times basis columns and
 * solves them by Cramer's rule. Polynomial fits use powers of x, and the laws are fitted as lines
 * after taking logs. GenerateInputMatrix stores the degree and row count in static fields that
 * SolveCurveFitting reads, so it must run first, and the settings are shared by all callers.
 */
using System;
using System.Linq;
using NumericalAnalysis.LinearAlgebra;
using static MathAlgoLibrary.CommonClass;

namespace NumericalAnalysis.CurveFittingMethods
{
    // sInputs: points; sTableType: 1 line, 2 parabola; sWeight: 1 weighted; sTypeVar unused (x, y). sLawType: 1 y = a x^b, 2 a e^(bx), 3 a b^x.
    public static class clsLeastSquareMethod
    {
        private static int iDegree = 1, iRows = 2;

        public static string GenerateInputMatrix(string sInputs, string sTableType, string sTypeVar, string sWeight)
        {
            iDegree = sTableType == "2" ? 2 : 1;
            iRows = sWeight == "1" ? 3 : 2;
            // Three rows, with weights, give "x,y,w"; two rows give "x,y".
            return InputTable(sInputs, "x,y,w".Substring(0, iRows * 2 - 1));
        }

        public static string SolveCurveFitting(string sMatrixValue, bool bShowWorking)
        {
            double[][] d = ReadRows(sMatrixValue, iRows);
            double[] dC;
            return d == null ? sInvalid : "y = a + b x" + (iDegree > 1 ? " + c x<sup>2</sup>" : "") + Fit(d[0], d[1], iRows > 2 ? d[2] : null, iDegree, "x,y,fitted", out dC);
        }

        public static string GenerateNonLinearLawsTable(string sInputs)
        {
            return InputTable(sInputs, "x,y");
        }

        public static string SolveCurveNonLinearLaw(string sMatrixValue, string sLawType)
        {
            double[][] d = ReadRows(sMatrixValue, 2);
            int iLaw = Array.IndexOf(new[] { "1", "2", "3" }, sLawType);
            double[] dC = null;
            // ln y = ln a + b ln x for law 1 needs positive x and y; the other laws need only
            // positive y.
            string sWork = d == null || iLaw < 0 || d[1].Min() <= 0 || iLaw == 0 && d[0].Min() <= 0 ? null : Fit(d[0].Select(x => iLaw == 0 ? Math.Log(x) : x).ToArray(), d[1].Select(y => Math.Log(y)).ToArray(), null, 1, iLaw == 0 ? "X = ln x,Y = ln y,fitted" : "X = x,Y = ln y,fitted", out dC);
            // Only a b^x needs e^B; for the other laws the slope is b itself.
            return dC == null ? sInvalid : sWork + "<h3>a = e<sup>A</sup> = " + Math.Round(Math.Exp(dC[0]), 4) + ", b = " + Math.Round(iLaw == 2 ? Math.Exp(dC[1]) : dC[1], 4) + "</h3>";
        }

        private static string Fit(double[] dX, double[] dY, double[] dW, int iDegree, string sHeads, out double[] dC)
        {
            double[][] dF = Enumerable.Range(0, iDegree + 1).Select(k => dX.Select(x => Math.Pow(x, k)).ToArray()).ToArray();
            string sWork;
            double[] c = dC = Solve(dF, dY, dW, sHeads[0] == 'X' ? "AB" : "abc", out sWork);
            return c == null ? null : sWork + RowTable(sHeads, dX.Length, dX, dY, dX.Select((x, i) => c.Select((v, k) => v * dF[k][i]).Sum()).ToArray());
        }

        // y = c0 f0 + c1 f1 + ... by least squares, Cramer's rule; null when singular.
        internal static double[] Solve(double[][] dF, double[] dY, double[] dW, string sNames, out string sWork)
        {
            int n = dF.Length;
            double[,] dA = new double[n, n + 1];
            // Flattened over the n by n + 1 matrix: entry j, m sums w f_j f_m, and the last column
            // sums w f_j y.
            for (int k = 0; k < n * n + n; k++)
            {
                int j = k / (n + 1), m = k % (n + 1);
                for (int i = 0; i < dY.Length; i++) dA[j, m] += (dW == null ? 1 : dW[i]) * dF[j][i] * (m < n ? dF[m][i] : dY[i]);
            }
            Func<int, double> Det = j =>
            {
                double[,] dM = new double[n, n];
                // Det(j) puts the right-hand column in column j; Det(-1) matches no column and
                // gives the coefficient determinant.
                for (int k = 0; k < n * n; k++) dM[k / n, k % n] = dA[k / n, k % n == j ? n : k % n];
                return cDeterminant.Det(dM);
            };
            // Points (0,1), (1,3), (2,5) give rows 3 3 9 and 3 5 13, so a = 6/6 = 1 and b = 12/6 =
            // 2.
            double[] dC = Enumerable.Range(0, n).Select(j => Det(j) / Det(-1)).ToArray();
            sWork = MatrixToHtml(dA, "Normal equations") + string.Join(", ", dC.Select((c, j) => sNames[j] + " = " + Math.Round(c, 4)));
            return Math.Abs(Det(-1)) < 1e-9 ? null : dC;
        }
    }
}

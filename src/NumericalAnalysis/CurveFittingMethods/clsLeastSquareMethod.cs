using System;
using System.Linq;
using NumericalAnalysis.LinearAlgebra;
using static MathAlgoLibrary.CommonClass;

namespace NumericalAnalysis.CurveFittingMethods
{
    // A line or parabola by least squares, weighted or not; the laws y = a x^b, a e^(bx), a b^x as ln y = A + B X.
    public static class clsLeastSquareMethod
    {
        private static int iDegree = 1;
        private static bool bWeighted;
        private static string[] sVar = { "x", "y" };

        // sInputs: the number of points; sTableType: 1 a line, 2 a parabola; sTypeVar: the variables' names, "x,y"; sWeight: 1 adds weights.
        public static string GenerateInputMatrix(string sInputs, string sTableType, string sTypeVar, string sWeight)
        {
            iDegree = sTableType == "2" ? 2 : 1;
            bWeighted = sWeight == "1";
            sVar = (sTypeVar + ",y").Split(',');
            return InputTable(sInputs, sVar[0] + "," + sVar[1] + (bWeighted ? ",w" : ""));
        }

        public static string SolveCurveFitting(string sMatrixValue, bool bShowWorking)
        {
            double[][] d = ReadRows(sMatrixValue, bWeighted ? 3 : 2);
            string sWork = "";
            double[] dC = d == null ? null : Solve(Enumerable.Range(0, iDegree + 1).Select(k => d[0].Select(x => Math.Pow(x, k)).ToArray()).ToArray(), d[1], bWeighted ? d[2] : null, "abc", out sWork);
            if (dC == null) return sInvalid + "too few points</h3>";
            string sCurve = "<h3>" + sVar[1] + " = " + string.Join(" + ", dC.Select((c, k) => Math.Round(c, 4) + (k > 0 ? " " + sVar[0] + (k > 1 ? "<sup>2</sup>" : "") : ""))) + "</h3>";
            return bShowWorking ? sWork + sCurve + RowTable(sVar[0] + "," + sVar[1] + ",fitted", d[0].Length, d[0], d[1], d[0].Select(x => dC.Select((c, k) => c * Math.Pow(x, k)).Sum()).ToArray()) : sCurve;
        }

        // sInputs: the number of points.
        public static string GenerateNonLinearLawsTable(string sInputs)
        {
            return InputTable(sInputs, "x,y");
        }

        // sLawType: 1 y = a x^b, 2 y = a e^(bx), 3 y = a b^x.
        public static string SolveCurveNonLinearLaw(string sMatrixValue, string sLawType)
        {
            double[][] d = ReadRows(sMatrixValue, 2);
            int iLaw = Array.IndexOf(new[] { "1", "2", "3" }, sLawType);
            string sWork;
            if (d == null || iLaw < 0 || d[1].Min() <= 0 || iLaw == 0 && d[0].Min() <= 0) return sInvalid + "law 1, 2 or 3; logarithms of positive numbers</h3>";
            double[] dX = d[0].Select(x => iLaw == 0 ? Math.Log(x) : x).ToArray(), dC = Solve(new[] { dX.Select(x => 1.0).ToArray(), dX }, d[1].Select(y => Math.Log(y)).ToArray(), null, "AB", out sWork);
            return dC == null ? sInvalid + "too few points</h3>" : "ln y = A + B " + (iLaw == 0 ? "ln x" : "x") + "<br/>" + sWork + "<h3>a = e<sup>A</sup> = " + Math.Round(Math.Exp(dC[0]), 4) + ", b = " + Math.Round(iLaw == 2 ? Math.Exp(dC[1]) : dC[1], 4) + "</h3>";
        }

        // Least squares for y = c0 f0 + c1 f1 + ... (dF: the f's at the points, dW: weights or null): the normal equations by Cramer's rule; null when singular.
        internal static double[] Solve(double[][] dF, double[] dY, double[] dW, string sNames, out string sWork)
        {
            int n = dF.Length;
            double[,] dA = new double[n, n + 1];
            for (int k = 0; k < n * n + n; k++)
            {
                int j = k / (n + 1), m = k % (n + 1);
                for (int i = 0; i < dY.Length; i++) dA[j, m] += (dW == null ? 1 : dW[i]) * dF[j][i] * (m < n ? dF[m][i] : dY[i]);
            }
            Func<int, double> Det = j =>
            {
                double[,] dM = new double[n, n];
                for (int k = 0; k < n * n; k++) dM[k / n, k % n] = dA[k / n, k % n == j ? n : k % n];
                return cDeterminant.Det(dM);
            };
            double[] dC = Enumerable.Range(0, n).Select(j => Det(j) / Det(-1)).ToArray();
            sWork = MatrixToHtml(dA, "Normal equations in " + sNames) + string.Join(", ", dC.Select((c, j) => sNames[j] + " = " + Math.Round(c, 4)));
            return Math.Abs(Det(-1)) < 1e-9 ? null : dC;
        }
    }
}

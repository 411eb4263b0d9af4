using System;
using System.Linq;
using static MathAlgoLibrary.CommonClass;

namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// QR algorithm: A = QR (Householder), then RQ, until A is triangular, its diagonal the eigenvalues.
    /// </summary>
    public class cQRFactorization
    {
        internal const string Invalid = "<h3 id=\"Error\">Invalid Input</h3>";

        public string SolveQRFactorization<T>(T[,] tMatrix, int n, int iIterations, bool bShowSteps)
        {
            double[,] dA = ToDouble(tMatrix), dQ, dR;
            string sSteps, sHtml = "";
            for (int k = 1; dA != null && k <= Math.Min(iIterations, 50) && Enumerable.Range(0, n * n).Any(i => i / n > i % n && Math.Abs(dA[i / n, i % n]) > 1e-9); k++)
            {
                dR = CHouseHolder.Reflect(dA, false, out dQ, out sSteps);
                sHtml += MatrixToHtml(dA, "A<sub>" + k + "</sub> = QR") + (bShowSteps ? MatrixToHtml(dQ, "Q") + MatrixToHtml(dR, "R") : "");
                dA = Multiply(dR, dQ);
            }
            return dA == null ? Invalid : sHtml + MatrixToHtml(dA, "RQ") + "<h3>Diagonal (the eigenvalues once triangular): " + string.Join(", ", Enumerable.Range(0, n).Select(i => Math.Round(dA[i, i], 4))) + "</h3>";
        }

        // The matrix in doubles; null when empty.
        internal static double[,] ToDouble<T>(T[,] tMatrix)
        {
            double[,] d = new double[tMatrix.GetLength(0), tMatrix.GetLength(1)];
            Buffer.BlockCopy(tMatrix.Cast<object>().Select(o => Convert.ToDouble(o)).ToArray(), 0, d, 0, d.Length * 8);
            return d.Length == 0 ? null : d;
        }

        internal static double[,] Multiply(double[,] dA, double[,] dB)
        {
            int n = dB.GetLength(1);
            double[,] d = new double[dA.GetLength(0), n];
            for (int i = 0; i < d.Length; i++)
                for (int k = 0; k < dB.GetLength(0); k++) d[i / n, i % n] += dA[i / n, k] * dB[k, i % n];
            return d;
        }

        internal static double[,] Transpose(double[,] dA)
        {
            int n = dA.GetLength(1);
            double[,] d = new double[n, dA.GetLength(0)];
            for (int i = 0; i < d.Length; i++) d[i % n, i / n] = dA[i / n, i % n];
            return d;
        }

        internal static double[,] Identity(int n)
        {
            double[,] d = new double[n, n];
            for (int i = 0; i < n; i++) d[i, i] = 1;
            return d;
        }
    }
}

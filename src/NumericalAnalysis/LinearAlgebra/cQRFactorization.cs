/*
 * Runs repeated QR steps on a square matrix, taking each factorization from CHouseHolder.Reflect
 * and forming RQ with Multiply, then reads approximate eigenvalues off the final diagonal. The SVD
 * page also uses Multiply and Identity.
 */
using System;
using System.Linq;
using static MathAlgoLibrary.CommonClass;

namespace NumericalAnalysis.LinearAlgebra
{
    // QR algorithm: A = QR, A' = RQ until A is triangular.
    public class cQRFactorization
    {
        public string SolveQRFactorization<T>(T[,] tMatrix, int n, int iIterations, bool bShowSteps)
        {
            double[,] dA = (double[,])tMatrix.Clone(), dQ, dR;
            string sSteps, sHtml = "";
            // The loop stops after min(iIterations, 50) steps, or once every entry below the
            // diagonal is within 1e-9 of 0, so a triangular input runs no step.
            for (int k = 1; k <= Math.Min(iIterations, 50) && Enumerable.Range(0, n * n).Any(i => i / n > i % n && Math.Abs(dA[i / n, i % n]) > 1e-9); k++)
            {
                dR = CHouseHolder.Reflect(dA, false, out dQ, out sSteps);
                sHtml += bShowSteps ? MatrixToHtml(dA, "A<sub>" + k + "</sub> = QR") + MatrixToHtml(dQ, "Q") + MatrixToHtml(dR, "R") : "";
                dA = Multiply(dR, dQ);
            }
            return n < 1 ? sInvalid : sHtml + MatrixToHtml(dA, "RQ") + "<h3>Eigenvalues &asymp; " + string.Join(", ", Enumerable.Range(0, n).Select(i => Math.Round(dA[i, i], 4))) + "</h3>";
        }

        internal static double[,] Multiply(double[,] dA, double[,] dB)
        {
            int n = dB.GetLength(1);
            double[,] d = new double[dA.GetLength(0), n];
            // Flat index i walks d row by row. For a 2 by 3 matrix times a 3 by 2 matrix, n = 2
            // and i = 3 gives entry (1, 1), summed over the 3 rows of dB.
            for (int i = 0; i < d.Length; i++) d[i / n, i % n] = Enumerable.Range(0, dB.GetLength(0)).Sum(k => dA[i / n, k] * dB[k, i % n]);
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

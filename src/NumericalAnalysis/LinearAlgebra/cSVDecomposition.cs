/*
 * Finds singular values and vectors by running 1000 QR steps on A^T A and multiplying the Q
 * factors into V. It keeps the eigenvalues above 1e-12 in descending order, rebuilds U from A, V
 * and the reciprocal sigmas, and shows U Sigma V^T as a check. With bTesting, only the sigma list
 * is returned.
 */
using System;
using System.Linq;
using static MathAlgoLibrary.CommonClass;
using static NumericalAnalysis.LinearAlgebra.cQRFactorization;

namespace NumericalAnalysis.LinearAlgebra
{
    // SVD: the QR algorithm gives A^T A = VDV^T, sigma = sqrt(lambda), U = AV / sigma.
    public class cSVDecomposition
    {
        public string CalculateSVD<T>(T[,] tMatrix, int m, int n, bool bShowSteps, bool bTesting)
        {
            double[,] dA = (double[,])tMatrix.Clone();
            if (dA.Length == 0) return sInvalid;
            double[,] dB = new double[n, n], dV = Identity(n), dQ;
            // Entry (i, j) of A^T A is the dot product of columns i and j of A.
            for (int k = 0; k < n * n; k++) dB[k / n, k % n] = Enumerable.Range(0, m).Sum(i => dA[i, k / n] * dA[i, k % n]);
            string sSteps, sHtml = MatrixToHtml(dA, "A") + MatrixToHtml(dB, "A<sup>T</sup>A");
            for (int k = 0; k < 1000; k++)
            {
                dB = Multiply(CHouseHolder.Reflect(dB, false, out dQ, out sSteps), dQ);
                dV = Multiply(dV, dQ);
            }
            int[] iOrder = Enumerable.Range(0, n).Where(i => dB[i, i] > 1e-12).OrderBy(i => -dB[i, i]).ToArray();
            int r = iOrder.Length;
            double[,] dS = new double[r, r], dSi = new double[r, r], dVr = new double[n, r], dVt = new double[r, n];
            for (int k = 0; k < r * n; k++)
            {
                // k % r picks the kept eigenvalue and k / r picks the row of V, so each sigma is
                // set n times. For example, r = 2, n = 3, k = 5 fills dVr[2, 1] and dVt[1, 2].
                dSi[k % r, k % r] = 1 / (dS[k % r, k % r] = Math.Sqrt(dB[iOrder[k % r], iOrder[k % r]]));
                dVt[k % r, k / r] = dVr[k / r, k % r] = dV[k / r, iOrder[k % r]];
            }
            double[,] dU = Multiply(Multiply(dA, dVr), dSi);
            string sValues = string.Join(", ", Enumerable.Range(0, r).Select(i => Math.Round(dS[i, i], 4)));
            return bTesting ? sValues : sHtml + (bShowSteps ? MatrixToHtml(dB, "D = V<sup>T</sup>A<sup>T</sup>AV") : "")
                + "<h3>&sigma; = &radic;&lambda;: " + sValues + "</h3>" + MatrixToHtml(dU, "U = AV&Sigma;<sup>-1</sup>") + MatrixToHtml(dS, "&Sigma;") + MatrixToHtml(dVr, "V")
                + MatrixToHtml(Multiply(Multiply(dU, dS), dVt), "U&Sigma;V<sup>T</sup> = A");
        }
    }
}

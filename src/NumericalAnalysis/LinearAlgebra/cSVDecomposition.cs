using System;
using System.Linq;
using static MathAlgoLibrary.CommonClass;
using static NumericalAnalysis.LinearAlgebra.cQRFactorization;

namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// A = U Sigma V^T: Jacobi rotations give A^T A = V D V^T, sigma = sqrt(lambda), U = AV / sigma.
    /// </summary>
    public class cSVDecomposition
    {
        // bTesting gives the singular values alone.
        public string CalculateSVD<T>(T[,] tMatrix, int m, int n, bool bShowSteps, bool bTesting)
        {
            double[,] dA = ToDouble(tMatrix);
            if (dA == null) return Invalid;
            double[,] dB = Multiply(Transpose(dA), dA), dV = Identity(n);
            string sHtml = MatrixToHtml(dA, "A") + MatrixToHtml(dB, "A<sup>T</sup>A");
            for (int k = 0; k < 50 * n * n; k++)
            {
                int p = k % (n * n) / n, q = k % n;
                if (p >= q || !(Math.Abs(dB[p, q]) > 1e-12)) continue;
                double[,] dJ = Identity(n);
                double dTheta = Math.Atan2(2 * dB[p, q], dB[q, q] - dB[p, p]) / 2;
                dJ[p, p] = dJ[q, q] = Math.Cos(dTheta);
                dJ[q, p] = -(dJ[p, q] = Math.Sin(dTheta));
                dB = Multiply(Multiply(Transpose(dJ), dB), dJ);
                dV = Multiply(dV, dJ);
            }
            int[] iOrder = Enumerable.Range(0, n).Where(i => dB[i, i] > 1e-12).OrderBy(i => -dB[i, i]).ToArray();
            int r = iOrder.Length;
            double[,] dS = new double[r, r], dSi = new double[r, r], dVr = new double[n, r];
            for (int k = 0; k < r * n; k++)
            {
                dSi[k % r, k % r] = 1 / (dS[k % r, k % r] = Math.Sqrt(dB[iOrder[k % r], iOrder[k % r]]));
                dVr[k / r, k % r] = dV[k / r, iOrder[k % r]];
            }
            double[,] dU = Multiply(Multiply(dA, dVr), dSi);
            string sValues = string.Join(", ", Enumerable.Range(0, r).Select(i => Math.Round(dS[i, i], 4)));
            return bTesting ? sValues : sHtml + (bShowSteps ? "<h3>Jacobi rotations: A<sup>T</sup>A = VDV<sup>T</sup></h3>" + MatrixToHtml(dB, "D") + MatrixToHtml(dV, "V") : "")
                + "<h3>&sigma; = &radic;&lambda;: " + sValues + "</h3>" + MatrixToHtml(dU, "U = AV&Sigma;<sup>-1</sup>") + MatrixToHtml(dS, "&Sigma;") + MatrixToHtml(dVr, "V")
                + MatrixToHtml(Multiply(Multiply(dU, dS), Transpose(dVr)), "U&Sigma;V<sup>T</sup> = A");
        }
    }
}

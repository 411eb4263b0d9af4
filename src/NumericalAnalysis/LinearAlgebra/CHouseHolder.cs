/*
 * Applies Householder reflections to a matrix. For a general matrix, Reflect zeroes each column
 * below the diagonal, giving R with Q^T A = R. For a symmetric matrix of order 3 or more, it
 * zeroes below the subdiagonal from both sides, giving a tridiagonal similar matrix. Q accumulates
 * the reflections, and the page shows A, the optional steps, Q and the result.
 */
using System;
using System.Linq;
using static MathAlgoLibrary.CommonClass;
using static NumericalAnalysis.LinearAlgebra.cQRFactorization;

namespace NumericalAnalysis.LinearAlgebra
{
    // Householder: H = I - 2vv^T / v^Tv, R = Q^T A, or for a symmetric A a tridiagonal Q^T AQ.
    public class CHouseHolder
    {
        public string SolveHouseHolder<T>(T[,] tMatrix, int m, int n, bool bShowSteps)
        {
            // tMatrix must hold doubles, since the clone is cast to double[,].
            double[,] dA = (double[,])tMatrix.Clone(), dQ;
            if (dA.Length == 0) return sInvalid;
            bool bSymmetric = m == n && m > 2 && Enumerable.Range(0, m * m).All(i => dA[i / m, i % m] == dA[i % m, i / m]);
            string sSteps;
            double[,] dR = Reflect(dA, bSymmetric, out dQ, out sSteps);
            return MatrixToHtml(dA, "A") + (bShowSteps ? sSteps : "") + MatrixToHtml(dQ, "Q = H<sub>1</sub>H<sub>2</sub>..") + MatrixToHtml(dR, bSymmetric ? "Q<sup>T</sup>AQ" : "R = Q<sup>T</sup>A");
        }

        // Zeroes column k below row k (k + 1, and from both sides, when bSimilar).
        internal static double[,] Reflect(double[,] dA, bool bSimilar, out double[,] dQ, out string sSteps)
        {
            int m = dA.GetLength(0), s = bSimilar ? 1 : 0;
            dQ = Identity(m);
            sSteps = "";
            for (int k = 0; k < Math.Min(m - 1 - s, dA.GetLength(1)); k++)
            {
                double[] dV = Enumerable.Range(0, m).Select(i => i < k + s ? 0 : dA[i, k]).ToArray();
                double dBelow = dV.Skip(k + s + 1).Sum(x => x * x), dX = dV[k + s];
                if (dBelow < 1e-20) continue;
                // Adding with the sign of x keeps v's pivot entry clear of cancellation. Example:
                // for column (3, 4), v = (8, 4), and H maps the column to (-5, 0).
                dV[k + s] += (dX < 0 ? -1 : 1) * Math.Sqrt(dBelow + dX * dX);
                double[,] dH = Identity(m);
                for (int i = 0; i < m * m; i++) dH[i / m, i % m] -= 2 * dV[i / m] * dV[i % m] / dV.Sum(x => x * x);
                dA = Multiply(dH, bSimilar ? Multiply(dA, dH) : dA);
                dQ = Multiply(dQ, dH);
                sSteps += MatrixToHtml(dH, "H") + MatrixToHtml(dA, "HA" + (bSimilar ? "H" : ""));
            }
            return dA;
        }
    }
}

using System;
using System.Linq;

namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// The least-squares x of an m by n system Ax = b from the normal equations A^T A x = A^T b.
    /// </summary>
    public class cLeastSquareApproximation
    {
        public string SolveLeastSqaureApproximation<T>(T[,] tMatrixA, T[] tVectorB, int m, int n)
        {
            double[,] a = cLinearSystem.Read(tMatrixA), b = cLinearSystem.Read(cLinearSystem.Column(tVectorB)), dNormal = new double[n, n + 1];
            if (a == null || b == null) return cLinearSystem.sInvalid;
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j <= n; j++)
                {
                    for (int k = 0; k < m; k++) dNormal[i, j] += a[k, i] * (j < n ? a[k, j] : b[k, 0]);
                }
            }
            string sResult = cLinearSystem.Show(dNormal, "Normal equations [A<sup>T</sup>A | A<sup>T</sup>b]");
            if (!cLinearSystem.Reduce(dNormal, n, null))
            {
                return sResult + "<h3>A<sup>T</sup>A is singular: the columns of A are dependent, no unique least-squares x</h3>";
            }
            double[] x = Enumerable.Range(0, n).Select(i => dNormal[i, n]).ToArray();
            double[] r = Enumerable.Range(0, m).Select(k => b[k, 0] - Enumerable.Range(0, n).Sum(j => a[k, j] * x[j])).ToArray();
            return sResult + cLinearSystem.Show(x, "x") + cLinearSystem.Show(r, "r = b - Ax") + "||r|| = " + Math.Round(Math.Sqrt(r.Sum(dR => dR * dR)), 4);
        }
    }
}

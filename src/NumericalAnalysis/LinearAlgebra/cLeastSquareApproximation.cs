using System;
using System.Linq;
using static NumericalAnalysis.LinearAlgebra.cLinearSystem;

namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// The least-squares x of an m by n system Ax = b from the normal equations A^T A x = A^T b.
    /// </summary>
    public class cLeastSquareApproximation
    {
        public string SolveLeastSqaureApproximation<T>(T[,] tMatrixA, T[] tVectorB, int m, int n)
        {
            double[,] a = Read(tMatrixA, tVectorB);
            if (a == null || n < 1) return MathAlgoLibrary.CommonClass.sInvalid;
            double[,] dNormal = Matrix(n, n + 1, (i, j) => Enumerable.Range(0, m).Sum(k => a[k, i] * a[k, j]));
            string sResult = Show(dNormal, "[A<sup>T</sup>A | A<sup>T</sup>b]");
            if (!Reduce(dNormal, n, null)) return sResult + "<h3>A<sup>T</sup>A is singular</h3>";
            double[] x = Enumerable.Range(0, n).Select(i => dNormal[i, n]).ToArray();
            double[] r = Enumerable.Range(0, m).Select(k => a[k, n] - Enumerable.Range(0, n).Sum(j => a[k, j] * x[j])).ToArray();
            return sResult + Show(x, "x") + Show(r, "r = b - Ax") + "||r|| = " + Math.Round(Math.Sqrt(r.Sum(dR => dR * dR)), 4);
        }
    }
}

/*
 * Orthonormalises the n columns of an m by n matrix into Q and builds an HTML trace of each
 * projection removed and each norm divided out. It stops with a message as soon as a column lies
 * in the span of the columns before it.
 */
using System;
using System.Linq;
using static MathAlgoLibrary.CommonClass;

namespace NumericalAnalysis.LinearAlgebra
{
    // Gram-Schmidt: u_j = a_j less its projections (q_k . a_j)q_k, q_j = u_j / |u_j|.
    public class cOrthogonalization
    {
        public string GetOrthoNormalMatrix(double[,] dMatrix, int m, int n, bool bShowSteps)
        {
            double[,] dU = (double[,])dMatrix.Clone(), dQ = new double[m, n];
            string sHtml = MatrixToHtml(dMatrix, "A");
            for (int j = 0; j < n; j++)
            {
                sHtml += "u" + (j + 1) + " = a" + (j + 1);
                for (int k = 0; k < j; k++)
                {
                    // The dot product uses the original column a_j, not the partly reduced u_j.
                    double dDot = Enumerable.Range(0, m).Sum(i => dQ[i, k] * dMatrix[i, j]);
                    for (int i = 0; i < m; i++) dU[i, j] -= dDot * dQ[i, k];
                    sHtml += " - (" + Math.Round(dDot, 4) + ")q" + (k + 1);
                }
                double dNorm = Math.Sqrt(Enumerable.Range(0, m).Sum(i => dU[i, j] * dU[i, j]));
                // Written as !(dNorm > 1e-9) so that a NaN norm also ends here.
                if (!(dNorm > 1e-9)) return sHtml + " = 0<h3>The columns are dependent</h3>";
                for (int i = 0; i < m; i++) dQ[i, j] = dU[i, j] / dNorm;
                sHtml += ", q" + (j + 1) + " = u" + (j + 1) + " / " + Math.Round(dNorm, 4) + "<br/>";
            }
            return m * n == 0 ? sInvalid : sHtml + MatrixToHtml(dU, "U") + MatrixToHtml(dQ, "Q");
        }
    }
}

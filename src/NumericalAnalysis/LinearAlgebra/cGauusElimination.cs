using System;
using System.Linq;
using static MathAlgoLibrary.CommonClass;

namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// Gauss elimination on [A | b]: forward elimination (a zero pivot swaps rows), then back substitution.
    /// </summary>
    public class cGauusElimination
    {
        // The page asks for the steps (bShowSteps); the unknowns are sUnknown1, sUnknown2, ...
        public string SolveLinearEquation(double[,] dMatrix, int iMatrixOrder, bool bShowSteps, string sUnknown)
        {
            int n = iMatrixOrder;
            if (n < 1 || dMatrix.GetLength(0) != n || dMatrix.GetLength(1) != n + 1) return sInvalid;
            double[,] d = (double[,])dMatrix.Clone();
            double[] dX = new double[n];
            string sHtml = MatrixToHtml(d, "[A | b]") + "<h3>Forward elimination</h3>";
            for (int k = 0; k < n; k++)
            {
                int p = k;
                while (p < n && Math.Abs(d[p, k]) < 1e-10) p++;
                if (p == n) return sHtml + "<h3>Column " + (k + 1) + " has no pivot: A is singular</h3>";
                sHtml += p == k ? "" : "Pivot 0: swap R" + (k + 1) + " and R" + (p + 1) + "<br/>";
                for (int j = 0; j <= n; j++)
                {
                    double dSwap = d[k, j];
                    d[k, j] = d[p, j];
                    d[p, j] = dSwap;
                }
                for (int i = k + 1; i < n; i++)
                {
                    double dFactor = d[i, k] / d[k, k];
                    for (int j = k; j <= n; j++) d[i, j] -= dFactor * d[k, j];
                    sHtml += "R" + (i + 1) + " = R" + (i + 1) + " - (" + Math.Round(dFactor, 4) + ") R" + (k + 1) + "<br/>";
                }
                sHtml += MatrixToHtml(d, "After column " + (k + 1));
            }
            sHtml += "<h3>Back substitution</h3>";
            for (int i = n - 1; i >= 0; i--)
            {
                string sTerms = Math.Round(d[i, n], 4).ToString();
                dX[i] = d[i, n];
                for (int j = i + 1; j < n; j++)
                {
                    dX[i] -= d[i, j] * dX[j];
                    sTerms += " - (" + Math.Round(d[i, j], 4) + ")(" + Math.Round(dX[j], 4) + ")";
                }
                dX[i] /= d[i, i];
                sHtml += sUnknown + (i + 1) + " = (" + sTerms + ") / " + Math.Round(d[i, i], 4) + " = " + Math.Round(dX[i], 4) + "<br/>";
            }
            return sHtml + "<h3>Solution: " + string.Join(", ", dX.Select((dValue, i) => sUnknown + (i + 1) + " = " + Math.Round(dValue, 4))) + "</h3>";
        }
    }
}

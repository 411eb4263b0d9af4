/*
 * Solves a square system [A | b] by forward elimination and back substitution, logging each row
 * operation as HTML. Eliminate reduces the n rows in place and returns |A|, or 0 when some column
 * has no usable pivot. SolveLinearEquation then substitutes upward, and cDeterminant.Det reuses
 * Eliminate with dTiny 0 to get determinants alone.
 */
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
            // Eliminate works on the clone d, so dMatrix is unchanged; it returns 0 when no entry
            // above 1e-10 is left in a column.
            if (Eliminate(d, n, 1e-10, ref sHtml) == 0) return sHtml + "<h3>A is singular: no unique solution</h3>";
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
                // x_i = (c_i - Σ a_ij x_j) / a_ii over the x_j with j > i already solved; a_ii
                // cleared 1e-10 as a pivot in Eliminate, so it is not zero.
                dX[i] /= d[i, i];
                sHtml += sUnknown + (i + 1) + " = (" + sTerms + ") / " + Math.Round(d[i, i], 4) + " = " + Math.Round(dX[i], 4) + "<br/>";
            }
            return sHtml + "<h3>Solution: " + string.Join(", ", dX.Select((dValue, i) => sUnknown + (i + 1) + " = " + Math.Round(dValue, 4))) + "</h3>";
        }

        // Forward elimination on d's n rows, a pivot not above dTiny swapped for a row below; |A| of the first n columns.
        internal static double Eliminate(double[,] d, int n, double dTiny, ref string sSteps)
        {
            double dDet = 1;
            for (int k = 0; k < n; k++)
            {
                int p = k;
                while (p < n && Math.Abs(d[p, k]) <= dTiny) p++;
                if (p == n) return 0;
                // The pivot is read before the swap, and a swap negates the determinant. Example:
                // for [[0, 1], [2, 3]] the rows swap and |A| = -2 × 1 = -2.
                dDet *= p == k ? d[p, k] : -d[p, k];
                sSteps += p == k ? "" : "Pivot 0: swap R" + (k + 1) + " and R" + (p + 1) + "<br/>";
                for (int j = 0; j < d.GetLength(1); j++)
                {
                    double dSwap = d[k, j];
                    d[k, j] = d[p, j];
                    d[p, j] = dSwap;
                }
                for (int i = k + 1; i < n; i++)
                {
                    double dFactor = d[i, k] / d[k, k];
                    // Starting at column k suffices because the columns left of k are already zero
                    // in these rows; every later column, b included, is updated.
                    for (int j = k; j < d.GetLength(1); j++) d[i, j] -= dFactor * d[k, j];
                    sSteps += "R" + (i + 1) + " = R" + (i + 1) + " - (" + Math.Round(dFactor, 4) + ") R" + (k + 1) + "<br/>";
                }
                sSteps += MatrixToHtml(d, "After column " + (k + 1));
            }
            return dDet;
        }
    }
}

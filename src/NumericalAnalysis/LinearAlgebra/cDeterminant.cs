/*
 * Shows a determinant as a first-row cofactor expansion, although each minor and the final value
 * come from Gauss elimination through Det, not from recursive expansion. IsSquare, Det and Minor
 * are also used by Cramer's rule, Cayley-Hamilton and the eigenvalue page.
 */
using System;
using static MathAlgoLibrary.CommonClass;

namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// The determinant by cofactor expansion along the first row, with the minors shown.
    /// </summary>
    public class cDeterminant
    {
        public string FindDeterminant(double[,] dMatrix, int iMatrixOrder)
        {
            if (!IsSquare(dMatrix, iMatrixOrder)) return sInvalid;
            string sHtml = MatrixToHtml(dMatrix, "A") + "<h3>|A| = a<sub>11</sub>|M<sub>11</sub>| - a<sub>12</sub>|M<sub>12</sub>| + ...</h3>", sSum = "";
            for (int j = 0; j < iMatrixOrder; j++)
            {
                double dMinor = Math.Round(Det(Minor(dMatrix, 0, j)), 4);
                sHtml += MatrixToHtml(Minor(dMatrix, 0, j), "|M<sub>1" + (j + 1) + "</sub>| = " + dMinor);
                sSum += (j == 0 ? "" : j % 2 == 0 ? "+ " : "- ") + "(" + dMatrix[0, j] + ")(" + dMinor + ") ";
            }
            // The total shown is Det of the whole matrix, not the sum of the expansion terms.
            return sHtml + "<h3>|A| = " + sSum + "= " + Math.Round(Det(dMatrix), 4) + "</h3>";
        }

        internal static bool IsSquare(double[,] dMatrix, int iMatrixOrder)
        {
            return iMatrixOrder > 0 && dMatrix.GetLength(0) == iMatrixOrder && dMatrix.GetLength(1) == iMatrixOrder;
        }

        // By Gauss elimination; each row swap turns the sign.
        internal static double Det(double[,] dMatrix)
        {
            string sSteps = "";
            // Works on a clone, so the caller's matrix is not changed; dTiny 0 swaps only pivots
            // that are exactly zero, and the steps are discarded.
            return cGauusElimination.Eliminate((double[,])dMatrix.Clone(), dMatrix.GetLength(0), 0, ref sSteps);
        }

        internal static double[,] Minor(double[,] dMatrix, int iRow, int iCol)
        {
            int n = dMatrix.GetLength(0) - 1;
            double[,] dMinor = new double[n, n];
            // Row and column indices at or past the removed ones shift by one. Example: for a 3×3
            // matrix without row 0 and column 1, minor cell (0, 1) reads cell (1, 2).
            for (int k = 0; k < n * n; k++) dMinor[k / n, k % n] = dMatrix[k / n < iRow ? k / n : k / n + 1, k % n < iCol ? k % n : k % n + 1];
            return dMinor;
        }
    }
}

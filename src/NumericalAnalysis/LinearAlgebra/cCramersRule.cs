/*
 * Solves Ax = b by Cramer's rule, computing every determinant by Gauss elimination through
 * cDeterminant.Det and stopping when |A| is below 1e-10.
 */
using System;
using static MathAlgoLibrary.CommonClass;

namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// Cramer's rule: xi = Di / D, where Di is |A| with column i replaced by b.
    /// </summary>
    public class cCramersRule
    {
        public string SolveLinearEquation(double[,] dMatrixA, double[] dColumnB, int iMatrixOrder)
        {
            if (!cDeterminant.IsSquare(dMatrixA, iMatrixOrder) || dColumnB.Length != iMatrixOrder) return sInvalid;
            double dD = cDeterminant.Det(dMatrixA);
            string sHtml = MatrixToHtml(dMatrixA, "D = |A| = " + Math.Round(dD, 4)), sAnswer = "<h3>Solution</h3>";
            if (Math.Abs(dD) < 1e-10) return sHtml + "<h3>D = 0: no unique solution</h3>";
            for (int i = 0; i < iMatrixOrder; i++)
            {
                // A fresh clone for each column keeps dMatrixA intact.
                double[,] dMatrixI = (double[,])dMatrixA.Clone();
                for (int r = 0; r < iMatrixOrder; r++) dMatrixI[r, i] = dColumnB[r];
                // Di is rounded to 4 places before the division, so x_i matches the figures shown.
                // Example: A = [[2, 1], [1, 3]] and b = (3, 5) give D = 5, D1 = 4, D2 = 7 and x =
                // (0.8, 1.4).
                double dDi = Math.Round(cDeterminant.Det(dMatrixI), 4);
                sHtml += MatrixToHtml(dMatrixI, "D" + (i + 1) + " (column " + (i + 1) + " replaced by b) = " + dDi);
                sAnswer += "x" + (i + 1) + " = D" + (i + 1) + " / D = " + dDi + " / " + Math.Round(dD, 4) + " = " + Math.Round(dDi / dD, 4) + "<br/>";
            }
            return sHtml + sAnswer;
        }
    }
}

/*
 * Computes the rank by forward elimination that treats entries below 1e-9 as zero. It can log the
 * row swaps and subtractions and show the matrix after each pivot.
 */
using System;
using MathWebsiteDll.NewTableMatrix;
using static MathAlgoLibrary.CommonClass;

namespace NumericalAnalysis.LinearAlgebra
{
    // Rank: the rows not zero once row operations give the row echelon form.
    public class cRankOfMatrix
    {
        /// <summary>
        /// Only the first min(MaxColumn, n) columns are searched for pivots. With the default 0
        /// none are searched, and the rank shown is 0.
        /// </summary>
        public int MaxColumn;

        public string GenerateRankMatrix<T>(T[,] tMatrix, int m, int n, bool bShowSteps, bool bShowTables)
        {
            double[,] d = (double[,])tMatrix.Clone();
            if (d.Length == 0) return sInvalid;
            string sHtml = MatrixToHtml(d, "A");
            int r = 0;
            for (int c = 0; c < Math.Min(MaxColumn, n) && r < m; c++)
            {
                int p = r;
                while (p < m && Math.Abs(d[p, c]) < 1e-9) p++;
                if (p == m) continue;
                for (int j = 0; j < n; j++) (d[r, j], d[p, j]) = (d[p, j], d[r, j]);
                sHtml += bShowSteps && p > r ? "R" + (r + 1) + " &harr; R" + (p + 1) + "<br/>" : "";
                for (int i = r + 1; i < m; i++)
                {
                    double dFactor = d[i, c] / d[r, c];
                    // Starts at column c because the earlier columns are already zero in every row
                    // below r.
                    for (int j = c; j < n; j++) d[i, j] -= dFactor * d[r, j];
                    sHtml += bShowSteps && dFactor != 0 ? "R" + (i + 1) + " = R" + (i + 1) + " - (" + Math.Round(dFactor, 4) + ")R" + (r + 1) + "<br/>" : "";
                }
                r++;
                sHtml += bShowTables ? MatrixToHtml(d, CMatrixNewDesign.eMatrixtype == CMatrixNewDesign.eMatrixType.Rank ? "Rows not zero: " + r : "") : "";
            }
            return sHtml + "<h3>Rank = " + r + "</h3>";
        }
    }
}

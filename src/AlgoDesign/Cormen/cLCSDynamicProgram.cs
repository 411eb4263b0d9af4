/*
 * Fills the table c of longest common subsequence lengths for two strings, renders it with the
 * arrow each cell came from, and then follows those same choices back from the bottom-right cell
 * to read off one common subsequence.
 */
using System;

namespace AlgoDesign.Cormen
{
    public static class cLCSDynamicProgram
    {
        public static string LCS_DP_Solver(string stxtFirst, string stxtSecond)
        {
            string x = stxtFirst ?? "", y = stxtSecond ?? "", sLcs = "", sHtml = "<table border=1><tr><th></th><th></th><th>" + string.Join("</th><th>", y.ToCharArray()) + "</th>";
            int m = x.Length, n = y.Length;
            int[,] c = new int[m + 1, n + 1];
            // An empty string on either side returns the invalid-input message.
            if (m * n == 0) return MathAlgoLibrary.CommonClass.sInvalid;
            for (int i = 0; i <= m; i++)
            {
                sHtml += "</tr><tr><th>" + (i > 0 ? x[i - 1] : ' ') + "</th>";
                for (int j = 0; j <= n; j++)
                {
                    // c[i, j] is the LCS length of the first i characters of x and the first j of
                    // y; row and column 0 stay 0.
                    c[i, j] = i * j == 0 ? 0 : x[i - 1] == y[j - 1] ? c[i - 1, j - 1] + 1 : Math.Max(c[i - 1, j], c[i, j - 1]);
                    sHtml += "<td>" + (i * j == 0 ? "" : x[i - 1] == y[j - 1] ? "&#8598;" : c[i - 1, j] >= c[i, j - 1] ? "&uarr;" : "&larr;") + c[i, j] + "</td>";
                }
            }
            for (int i = m, j = n; i * j > 0;)
            {
                bool bDiagonal = x[i - 1] == y[j - 1], bUp = !bDiagonal && c[i - 1, j] >= c[i, j - 1];
                sLcs = (bDiagonal ? "" + x[i - 1] : "") + sLcs;
                // A match moves diagonally and a tie moves up, as the arrows show. E.g. x = "AB",
                // y = "B": c[2,1] matches, giving "B", then j reaches 0.
                i -= bUp || bDiagonal ? 1 : 0;
                j -= bUp ? 0 : 1;
            }
            return sHtml + "</tr></table><h3>LCS " + sLcs + ", length " + c[m, n] + "</h3>";
        }
    }
}

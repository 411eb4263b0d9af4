/*
 * Makes a table of weight and value inputs, blank or random, and solves the knapsack from a
 * colon-separated list weight:value:weight:value. The 0/1 case fills a dynamic-programming table
 * and walks back through it for the items taken; the fractional case takes items greedily by value
 * per weight.
 */
using System;
using System.Linq;
using MathAlgoLibrary;

namespace Cormen.Greedy
{
    public static class CKnapsackProblem
    {
        public static string GenerateArrayMatrix(int iRows) => Table(iRows, null);

        public static string FillMatrixValues(int iRows) => Table(iRows, cTestYourSelf.Rnd());

        static string Table(int n, Random r)
        {
            string sHtml = "<table border=1><tr><th>Weight</th><th>Value</th></tr>";
            // Rows stop at 50; with no Random, r?.Next gives null and the inputs are blank.
            for (int i = 0; i < n && n < 51; i++) sHtml += "<tr><td><input value='" + r?.Next(1, 20) + "'/></td><td><input value='" + r?.Next(1, 50) + "'/></td></tr>";
            return sHtml + "</table>";
        }

        // iProlemType 0: 0/1 by DP, 1: fractional, greedy
        public static string Solver(string sMatrixValue, int MaxWeight, int iProlemType)
        {
            // Anything not a positive whole number becomes 0 and fails the check below.
            int[] a = (sMatrixValue ?? "").Split(':').Select(s => int.TryParse(s, out int x) && x > 0 ? x : 0).ToArray();
            int n = a.Length / 2, W = MaxWeight;
            if (a.Length % 2 > 0 || a.Contains(0) || W < 0 || W > 999) return CommonClass.sInvalid;
            double[,] K = new double[n + 1, W + 1];
            double dLeft = W, dValue = 0;
            string sHtml = "<h3>Items";
            for (int i = 1; i <= n; i++)
            {
                // K[i, w] is the best value of the first i items within capacity w; item i has
                // weight a[2i-2] and value a[2i-1].
                for (int w = 0; w <= W; w++) K[i, w] = Math.Max(K[i - 1, w], a[2 * i - 2] > w ? 0 : K[i - 1, w - a[2 * i - 2]] + a[2 * i - 1]);
            }
            // An item was taken where its row raises the value; its weight then leaves the
            // capacity.
            for (int i = n, w = W; i > 0 && iProlemType == 0; w -= K[i, w] > K[i - 1, w] ? a[2 * i - 2] : 0, i--) sHtml += K[i, w] > K[i - 1, w] ? " " + i : "";
            if (iProlemType == 0) return CommonClass.MatrixToHtml(K, "Best values") + sHtml + ", value " + K[n, W] + "</h3>";
            foreach (int i in Enumerable.Range(0, n).OrderBy(i => -(double)a[2 * i + 1] / a[2 * i]))
            {
                // f is the fraction that fits, e.g. 5 left and weight 20 gives 0.25.
                double f = Math.Min(1, dLeft / a[2 * i]);
                dLeft -= f * a[2 * i];
                dValue += f * a[2 * i + 1];
                sHtml += f > 0 ? " " + (i + 1) + " &times; " + Math.Round(f, 3) : "";
            }
            return sHtml + ", value " + Math.Round(dValue, 3) + "</h3>";
        }
    }
}

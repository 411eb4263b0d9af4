using System;
using System.Linq;
using MathAlgoLibrary;

namespace Cormen.Greedy
{
    public static class CKnapsackProblem
    {
        public static string GenerateArrayMatrix(int sArraySizes)
        {
            return Table(sArraySizes, null);
        }

        // An example of RightLeftId items.
        public static string FillMatrixValues(int RightLeftId)
        {
            return Table(RightLeftId, cTestYourSelf.Rnd());
        }

        private static string Table(int n, Random r)
        {
            string sHtml = "<table border=\"1\"><tr><th>Weight</th><th>Value</th></tr>";
            for (int i = 0; i < n && n < 51; i++) sHtml += "<tr><td><input value=\"" + r?.Next(1, 20) + "\"/></td><td><input value=\"" + r?.Next(1, 50) + "\"/></td></tr>";
            return sHtml + "</table>";
        }

        // sMatrixValue = weight:value:weight:value...; iProlemType 0: whole items by dynamic programming, 1: parts of items, best value per weight first.
        public static string Solver(string sMatrixValue, int MaxWeight, int iProlemType)
        {
            int[] a = (sMatrixValue ?? "").Split(':').Select(s => int.TryParse(s, out int x) && x > 0 ? x : 0).ToArray();
            int n = a.Length / 2, W = MaxWeight;
            double dLeft = W;
            double[,] K = new double[n + 1, W > 999 || W < 0 ? 1 : W + 1];
            if (a.Length % 2 > 0 || a.Contains(0) || W < 0 || W > 999) return "<h3 id=\"Error\">Invalid Input: weights and values above 0, capacity 0 to 999</h3>";
            string sHtml = iProlemType == 0 ? "Items:" : "<table border=\"1\"><tr><th>Item</th><th>Value/weight</th><th>Part taken</th></tr>";
            for (int i = 1; i <= n; i++)
            {
                for (int w = 0; w <= W; w++) K[i, w] = Math.Max(K[i - 1, w], a[2 * i - 2] > w ? 0 : K[i - 1, w - a[2 * i - 2]] + a[2 * i - 1]);
            }
            for (int i = n, w = W; i > 0 && iProlemType == 0; i--)
            {
                if (K[i, w] == K[i - 1, w]) continue;
                sHtml += " " + i;
                w -= a[2 * i - 2];
            }
            if (iProlemType == 0) return CommonClass.MatrixToHtml(K, "Best value of items 1..row within weight column") + "<h3>" + sHtml + ", value " + K[n, W] + "</h3>";
            foreach (int i in Enumerable.Range(0, n).OrderBy(i => -(double)a[2 * i + 1] / a[2 * i]))
            {
                double f = Math.Min(1, dLeft / a[2 * i]);
                dLeft -= f * a[2 * i];
                K[0, 0] += f * a[2 * i + 1];
                sHtml += "<tr><td>" + (i + 1) + "</td><td>" + Math.Round((double)a[2 * i + 1] / a[2 * i], 3) + "</td><td>" + Math.Round(f, 3) + "</td></tr>";
            }
            return sHtml + "</table><h3>Value " + Math.Round(K[0, 0], 3) + "</h3>";
        }
    }
}

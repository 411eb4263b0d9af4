/*
 * Differentiates the Newton forward or backward interpolating polynomial of equally spaced points
 * once or twice at x. Each pass k takes the next differences and multiplies the product polynomial
 * in u by (u - (k - 1)) or (u + k - 1). It then adds Δ^k y times that product's iOrder-th
 * derivative over k!. The sum divided by h^iOrder is the derivative in x.
 */
using System;
using System.Globalization;
using static MathAlgoLibrary.CommonClass;

namespace NumericalAnalysis.DifferentiationAndIntegration
{
    // Newton's forward (sTableType 0, u = (x - x0)/h) or backward (1, u = (x - xn)/h) formula differentiated iOrder (1 or 2) times.
    public class CNumericalDiffeentiation
    {
        // sInputs: the number of points.
        public string GenerateInputMatrix(string sInputs)
        {
            return InputTable(sInputs, "x,y");
        }

        public string FindTheValueOf(string sMatrixValue, string sTableType, string sValueToFind, int iOrder)
        {
            double[][] d = ReadRows(sMatrixValue, 2);
            double dX, dSum = 0, dFact = 1;
            if (d == null || d[0].Length < 2 || iOrder < 1 || iOrder > 2 || !double.TryParse(sValueToFind, NumberStyles.Float, CultureInfo.InvariantCulture, out dX)) return sInvalid;
            int n = d[0].Length, s = sTableType == "1" ? -1 : 1;
            double h = d[0][1] - d[0][0], u = (dX - d[0][s > 0 ? 0 : n - 1]) / h;
            double[] dDiff = d[1], dPoly = { 1 };
            double[][] dRows = { new double[n - 1], new double[n - 1], new double[n - 1] };
            for (int k = 1; k < n; k++)
            {
                double[] dNext = new double[k + 1];
                // dDiff is the y array itself, overwritten in place: after pass k, dDiff[i] is Δ^k
                // y_i, and the backward formula takes the last of these, ∇^k y_n.
                for (int i = 0; i < n - k; i++) dDiff[i] = dDiff[i + 1] - dDiff[i];
                for (int m = 0; m < k; m++)
                {
                    dNext[m + 1] += dPoly[m];
                    dNext[m] -= s * (k - 1) * dPoly[m];
                }
                dPoly = dNext;
                dFact *= k;
                dRows[0][k - 1] = dDiff[s > 0 ? 0 : n - k - 1];
                // Example, forward, iOrder 1, k = 2: dPoly is u² - u, so the coefficient is (2u -
                // 1)/2, which is -1/2 at u = 0.
                for (int m = iOrder; m <= k; m++) dRows[1][k - 1] += dPoly[m] * (iOrder == 1 ? m : m * m - m) * Math.Pow(u, m - iOrder) / dFact;
                dRows[2][k - 1] = dRows[0][k - 1] * dRows[1][k - 1];
                dSum += dRows[2][k - 1];
            }
            return "u = " + Math.Round(u, 4) + RowTable("Δ<sup>k</sup>y,coefficient,term", n - 1, dRows) + "<h3>" + Math.Round(dSum, 4) + " / h<sup>" + iOrder + "</sup> = " + Math.Round(dSum / Math.Pow(h, iOrder), 4) + "</h3>";
        }
    }
}

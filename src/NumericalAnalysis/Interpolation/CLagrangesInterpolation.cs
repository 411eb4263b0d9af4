/*
 * Evaluates the Lagrange interpolating polynomial at x and shows each point's basis value and
 * term; Read must succeed first, because it fills dZ, dTable and dX.
 */
using System.Linq;

namespace NumericalAnalysis.Interpolation
{
    /// <summary>
    /// Lagrange's interpolation; sInputs is the number of points, a row (x, y) each.
    /// </summary>
    public class CLagrangesInterpolation : cInterpolationTable
    {
        public string FindTheValueOf(string sMatrixValue, string sValueToFind)
        {
            string sHtml = Read(sMatrixValue, sValueToFind);
            if (sHtml != null) return sHtml;
            double dSum = 0;
            sHtml = Head("Lagrange's terms at x = " + dX, "x", "y", "L<sub>i</sub>(x)", "term");
            for (int i = 0; i < dZ.Length; i++)
            {
                // L_i(x) is the product over the other points of (x - x_j)/(x_i - x_j), and Read
                // rejects a repeated x, so no denominator is zero. Example: with x at 1 and 2 and
                // x = 1.5, L_0 = 0.5.
                double dL = dZ.Where((d, j) => j != i).Aggregate(1.0, (dP, d) => dP * (dX - d) / (dZ[i] - d));
                sHtml += Row("td", dZ[i], dTable[i, 1], dL, dL * dTable[i, 1]);
                dSum += dL * dTable[i, 1];
            }
            return sHtml + Answer(dSum);
        }
    }
}

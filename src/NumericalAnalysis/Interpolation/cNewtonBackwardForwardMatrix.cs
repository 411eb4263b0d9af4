/*
 * Shows Newton's forward or backward difference table for equally spaced points and, when x is
 * given, evaluates the formula at p. "0" maps to Table/Terms type 1 (forward) and "1" to type 2
 * (backward).
 */
using System;
using System.Linq;

namespace NumericalAnalysis.Interpolation
{
    /// <summary>
    /// Newton's forward ("0") and backward ("1") differences and formulas; sInputs "n,x0,h".
    /// </summary>
    public class cNewtonBackwardForwardMatrix : cInterpolationTable
    {
        public string GenerateNewtonTable(string sMatrixValue, string sTableType)
        {
            return FindTheValueOf(sMatrixValue, sTableType, null);
        }

        public string FindTheValueOf(string sMatrixValue, string sTableType, string sValueToFind)
        {
            int iType = Array.IndexOf(new[] { "0", "1" }, sTableType) + 1;
            string sHtml = iType == 0 ? Error + "type is 0 or 1</h3>" : Read(sMatrixValue, sValueToFind);
            if (sHtml != null) return sHtml;
            double dH = dZ[1] - dZ[0];
            // Each x must lie within 1e-9 |h| i of x0 + i h, and Read's repeated-x check keeps h
            // nonzero.
            if (dZ.Where((d, i) => Math.Abs(d - dZ[0] - i * dH) > 1e-9 * Math.Abs(dH) * i).Any()) return Error + "x is not equally spaced</h3>";
            double dP = (dX - dZ[iType == 1 ? 0 : dZ.Length - 1]) / dH;
            return Table(iType) + (sValueToFind == null ? "" : Terms("p = (x - x<sub>" + (iType == 1 ? "0" : "n") + "</sub>)/h = " + Math.Round(dP, 6), iType, dP));
        }
    }
}

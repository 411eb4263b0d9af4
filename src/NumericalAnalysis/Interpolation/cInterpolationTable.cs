/*
 * Base for the interpolation pages: builds the blank input table and holds the state the formulas
 * share. Read parses the table and x into dTable, dZ and dX, Table fills dD with differences from
 * them, and Terms sums Newton's formula from dD, so the three run in that order on one instance.
 */
using System;
using System.Linq;
using MathAlgoLibrary;

namespace NumericalAnalysis.Interpolation
{
    /// <summary>
    /// The input table (sInputs: n points, or "n,x0,h"), differences and terms.
    /// </summary>
    public class cInterpolationTable
    {
        protected const string Error = "<h3 id=\"Error\">Invalid Input: ";
        protected double[,] dTable, dD;
        protected double[] dZ;
        protected double dX;

        protected virtual string[] Heads => new[] { "x", "y" };

        public string GenerateInputMatrix(string sInputs)
        {
            int iCols = (sInputs + "").Split(',').Length, n = 0;
            // Given "n,x0,h", the parts become one ':'-separated row of three cells; otherwise a
            // single cell n is read.
            double[,] dIn = CommonClass.ParseMatrix(sInputs?.Replace(',', ':'), 1, iCols == 3 ? 3 : 1);
            if (dIn == null || (n = (int)dIn[0, 0]) != dIn[0, 0] || n < 2 || n > 20) return Error + "n (2 to 20) or n,x0,h</h3>";
            string sHtml = "<table>" + Row("th", Heads);
            for (int i = 0; i < n; i++)
            {
                // With x0 and h, each x cell is prefilled with x0 + i h, rounded to 9 places to
                // hide floating-point noise.
                sHtml += "<tr><td><input" + (iCols == 3 ? " value=\"" + Math.Round(dIn[0, 1] + i * dIn[0, 2], 9) + "\"" : "") + "/>" + string.Concat(Enumerable.Repeat("<td><input/>", Heads.Length - 1));
            }
            return sHtml + "</table>";
        }

        // Reads the table and x (none if null); dZ: the x, twice each for y'.
        protected string Read(string sValues, string sX)
        {
            int r = Heads.Length - 1, n = 0;
            // Cells are ':'-separated with r + 1 per row, so the row count is the cell count
            // divided by r + 1.
            dTable = CommonClass.ParseMatrix(sValues, (sValues + "").Split(':').Length / (r + 1), r + 1);
            double[,] dPoint = CommonClass.ParseMatrix(sX ?? "0", 1, 1);
            if (dTable == null || dPoint == null || (n = dTable.GetLength(0)) < 2) return Error + "a cell or x is not a number</h3>";
            dX = dPoint[0, 0];
            dZ = new double[n * r];
            for (int i = 0; i < dZ.Length; i++)
            {
                dZ[i] = dTable[i / r, 0];
            }
            // This compares with n, not dZ.Length, so Hermite's doubled x pass but two equal input
            // x fail.
            if (dZ.Distinct().Count() < n) return Error + "an x is given twice</h3>";
            // A null sX (table only) was parsed as 0 and skips this check; otherwise an x outside
            // the table's x range is refused.
            return sX != null && (dX < dZ.Min() || dX > dZ.Max()) ? Error + "x is outside the table</h3>" : null;
        }

        // dD[i, k]: the k-th difference from point i; iType 0 divided, 1 forward, 2 backward.
        protected string Table(int iType)
        {
            int n = dZ.Length, r = n / dTable.GetLength(0);
            dD = new double[n, n];
            object[] oCells = new object[n + 1];
            oCells[0] = "x";
            for (int k = 0; k < n; k++)
            {
                oCells[k + 1] = k == 0 ? "y" : (iType == 2 ? "∇" : "Δ") + "<sup>" + k + "</sup>";
                for (int i = 0; i + k < n; i++)
                {
                    // Equal end points (only a doubled Hermite x, at k = 1) take y'; divided
                    // differences divide by the x span, forward and backward ones by 1. Example: x
                    // 1, 2, 4 with y 1, 4, 16 give 3 and 6, then (6 - 3)/(4 - 1) = 1.
                    dD[i, k] = k == 0 ? dTable[i / r, 1] : dZ[i + k] == dZ[i] ? dTable[i / r, 2] : (dD[i + 1, k - 1] - dD[i, k - 1]) / (iType == 0 ? dZ[i + k] - dZ[i] : 1);
                }
            }
            string sHtml = Head(new[] { "Divided", "Forward", "Backward" }[iType] + " differences", oCells);
            for (int j = 0; j < n; j++)
            {
                oCells[0] = dZ[j];
                for (int k = 0; k < n; k++)
                {
                    // Backward rows show the ∇^k y that ends at point j, which is dD[j - k, k];
                    // cells outside the triangle stay blank.
                    int i = iType == 2 ? j - k : j;
                    oCells[k + 1] = i >= 0 && i + k < n ? (object)dD[i, k] : "";
                }
                sHtml += Row("td", oCells);
            }
            return sHtml + "</table>";
        }

        // Newton's formula, a row a term; the factor grows by t - z[k] (divided) or (p -+ k)/(k + 1).
        protected string Terms(string sHead, int iType, double dT)
        {
            double dFactor = 1, dSum = 0;
            string sHtml = Head(sHead, "k", "coefficient", "factor", "term");
            for (int k = 0; k < dZ.Length; k++)
            {
                // Backward reads the last entry of column k, which is ∇^k y_n.
                double dC = dD[iType == 2 ? dZ.Length - 1 - k : 0, k];
                sHtml += Row("td", k, dC, dFactor, dC * dFactor);
                dSum += dC * dFactor;
                // The factor is updated after use, so term k carries k factors. Example, forward,
                // p = 0.5: the factors are 1, 0.5, -0.125.
                dFactor *= iType == 0 ? dT - dZ[k] : (dT + (iType == 2 ? k : -k)) / (k + 1);
            }
            return sHtml + Answer(dSum);
        }

        protected string Answer(double dY)
        {
            return "</table><h3>y(" + dX + ") = " + Math.Round(dY, 6) + "</h3>";
        }

        protected static string Head(string sHead, params object[] oCells)
        {
            return "<h3>" + sHead + "</h3><table border=\"1\">" + Row("th", oCells);
        }

        protected static string Row(string sTag, params object[] oCells)
        {
            return "<tr>" + string.Concat(oCells.Select(o => "<" + sTag + ">" + (o is double ? Math.Round((double)o, 6) : o))) + "</tr>";
        }
    }
}

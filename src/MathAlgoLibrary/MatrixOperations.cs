/*
 * Keeps one user's last A, B and C as fields. The add, subtract and multiply calls parse the
 * ':'-joined entries into A and B, Combine fills C and writes each entry's working as HTML, and
 * GetMatrixCString returns C in the same ':' form. SolveEqualMatrix stands apart: it compares two
 * grids entry by entry as linear equations in one letter and uses no field.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using static MathAlgoLibrary.CommonClass;

namespace MathAlgoLibrary
{
    /// <summary>
    /// Matrices made, added, subtracted, multiplied and compared; each user's instance keeps A, B and C.
    /// </summary>
    public class MatrixOperations
    {
        /// <summary>
        /// These stay set between calls, so UpdateMatrixC works on the A and B from the last parse.
        /// </summary>
        private double[,] dMatrixA, dMatrixB, dMatrixC;

        public string CreateMatrixWithValue(int iRows, int iCols, int[] iValues, string sCaption)
        {
            if (iRows < 1 || iCols < 1) return sInvalid;
            double[,] dMatrix = new double[iRows, iCols];
            // BlockCopy fills the matrix row by row, 8 bytes per double. With fewer values than
            // entries, the rest stay 0.
            Buffer.BlockCopy(iValues.Select(i => (double)i).ToArray(), 0, dMatrix, 0, iValues.Length * 8);
            return MatrixToHtml(dMatrix, sCaption + " " + iRows + " x " + iCols);
        }

        public string CreateMatrix(int iRows, int iCols, string sCaption)
        {
            if (iRows < 1 || iCols < 1) return sInvalid;
            string sRow = "<tr>" + string.Concat(Enumerable.Repeat("<td><input/></td>", iCols)) + "</tr>";
            return "<table><caption>" + System.Net.WebUtility.HtmlEncode(sCaption) + "</caption>" + string.Concat(Enumerable.Repeat(sRow, iRows)) + "</table>";
        }

        public string AddSubtractMatrix(int iRows, int iCols, string sMatrixA, string sMatrixB, string sType)
        {
            dMatrixA = ParseMatrix(sMatrixA, iRows, iCols);
            dMatrixB = ParseMatrix(sMatrixB, iRows, iCols);
            return UpdateMatrixC(sType);
        }

        public string UpdateMatrixC(string sType)
        {
            return sType == "Addition" ? Combine(" + ") : sType == "Subtraction" ? Combine(" - ") : sInvalid;
        }

        public string MultiplyMatrix(int iRowA, int iColA, int iRowB, int iColB, string sMatrixA, string sMatrixB)
        {
            // C is cleared first so that a failed product leaves no earlier C for GetMatrixCString
            // to return.
            dMatrixC = null;
            if (iColA != iRowB) return "<h3 id=\"Error\">Invalid Input: A has " + iColA + " columns but B has " + iRowB + " rows</h3>";
            dMatrixA = ParseMatrix(sMatrixA, iRowA, iColA);
            dMatrixB = ParseMatrix(sMatrixB, iRowB, iColB);
            return Combine(" x ");
        }

        // A and B, then C = A + B, A - B (entry by entry) or A x B (row by column), each entry with its working.
        private string Combine(string sSign)
        {
            if (dMatrixA == null || dMatrixB == null) return sInvalid;
            // C takes A's rows and B's columns. For addition and subtraction both were parsed at
            // the same order, so this is also A's shape.
            int iCols = dMatrixB.GetLength(1);
            string sWork = MatrixToHtml(dMatrixA, "A") + MatrixToHtml(dMatrixB, "B");
            dMatrixC = new double[dMatrixA.GetLength(0), iCols];
            for (int k = 0; k < dMatrixC.Length; k++)
            {
                // k walks C row by row: with 3 columns, k = 5 is row 1, column 2, counting from 0.
                int i = k / iCols, j = k % iCols;
                // For a product the sum runs over B's rows, the inner dimension. For + and - this
                // is swapped for the single index j, so the working shows one pair.
                IEnumerable<int> iInner = Enumerable.Range(0, dMatrixB.GetLength(0));
                if (sSign == " x ")
                {
                    dMatrixC[i, j] = iInner.Sum(m => dMatrixA[i, m] * dMatrixB[m, j]);
                }
                else
                {
                    dMatrixC[i, j] = dMatrixA[i, j] + (sSign == " + " ? 1 : -1) * dMatrixB[i, j];
                    iInner = new[] { j };
                }
                // With A = [[1, 2], [3, 4]] and B = [[5], [6]], this writes C11 = 1 x 5 + 2 x 6 =
                // 17.
                sWork += "C<sub>" + (i + 1) + (j + 1) + "</sub> = " + string.Join(" + ", iInner.Select(m => P(dMatrixA[i, m]) + sSign + P(dMatrixB[sSign == " x " ? m : i, j]))) + " = " + Math.Round(dMatrixC[i, j], 4) + "<br/>";
            }
            return sWork + MatrixToHtml(dMatrixC, "C = A" + sSign + "B");
        }

        public string GetInputTexts(int iRowC, int iColC)
        {
            return CreateMatrix(iRowC, iColC, "C");
        }

        // The last product's entries row by row joined with ':'; empty when there is none of that order.
        public string GetMatrixCString(int iRowC, int iColC)
        {
            if (dMatrixC == null || dMatrixC.GetLength(0) != iRowC || dMatrixC.GetLength(1) != iColC) return "";
            return string.Join(":", dMatrixC.Cast<double>().Select(d => Math.Round(d, 4)));
        }

        // Entry by entry; where an entry holds a letter (2x+1) the equality is an equation, solved for it.
        public string SolveEqualMatrix(int iRows, int iCols, string sMatrixA, string sMatrixB)
        {
            string[] sA = (sMatrixA ?? "").Split(':'), sB = (sMatrixB ?? "").Split(':');
            if (iRows < 1 || iCols < 1 || sA.Length != (long)iRows * iCols || sB.Length != sA.Length) return sInvalid;
            string sHtml = "";
            Dictionary<char, double> dValues = new Dictionary<char, double>();
            bool bEqual = true;
            for (int k = 0; k < sA.Length; k++)
            {
                // dTerm holds { letter coefficient, constant, letter code }, where a code of 0
                // means no letter yet. A's entry is added and B's is subtracted, so dTerm ends as
                // A - B.
                double[] dTerm = new double[3];
                string sEntry = System.Net.WebUtility.HtmlEncode(sA[k] + " = " + sB[k]);
                if (!Linear(sA[k], 1, dTerm) || !Linear(sB[k], -1, dTerm)) return "<h3 id=\"Error\">Invalid Input: " + sEntry + "</h3>";
                // When no letter is left, the entry holds only if the constants match within 1e-9.
                // An entry like x = x also lands here, because its coefficients cancel.
                if (dTerm[0] == 0)
                {
                    bEqual &= Math.Abs(dTerm[1]) < 1e-9;
                    sHtml += sEntry + (Math.Abs(dTerm[1]) < 1e-9 ? " holds<br/>" : " does not hold<br/>");
                    continue;
                }
                char cLetter = (char)dTerm[2];
                // "2x+1" = "7" leaves 2x - 6, so x = 3.
                double dValue = -dTerm[1] / dTerm[0], dOld;
                sHtml += sEntry + " gives " + cLetter + " = " + P(dValue) + "<br/>";
                // A letter met again must give the same value, or else A and B cannot be made
                // equal.
                bEqual &= !dValues.TryGetValue(cLetter, out dOld) || Math.Abs(dOld - dValue) < 1e-9;
                dValues[cLetter] = dValue;
            }
            return sHtml + (bEqual ? "<h3>A = B" + (dValues.Count > 0 ? " when " : "") + string.Join(", ", dValues.Select(kv => kv.Key + " = " + P(kv.Value))) : "<h3>A and B are not equal") + "</h3>";
        }

        // Adds iSign times sEntry, a number or a linear term in one letter (2x+1, -y, 3-0.5z), to dTerm = { coefficient,
        // constant, letter }; false if it is neither or its letter is not dTerm's.
        private static bool Linear(string sEntry, int iSign, double[] dTerm)
        {
            // The pattern splits the entry into signed terms: "3-0.5z" gives "3", "-0.5z" and a
            // final empty match.
            foreach (Match m in Regex.Matches(sEntry.Replace(" ", ""), "[+-]?[^+-]*"))
            {
                string sValue = m.Value.TrimStart('+', '-');
                char cLast = sValue.LastOrDefault();
                bool bLetter = char.IsLetter(cLast);
                double dValue = 1;
                // The trailing empty match ends the loop. An empty entry's only match is at index
                // 0; it fails to parse, so the entry is invalid.
                if (m.Length == 0 && m.Index > 0) break;
                // A lone letter keeps the value 1. A longer letter term needs a number before the
                // letter, and its letter must be the one already met in this entry pair.
                if ((bLetter && dTerm[2] != 0 && dTerm[2] != cLast) || ((!bLetter || sValue.Length > 1) && !double.TryParse(bLetter ? sValue.Remove(sValue.Length - 1) : sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))) return false;
                dTerm[bLetter ? 0 : 1] += (m.Value.StartsWith("-") ? -iSign : iSign) * dValue;
                dTerm[2] = bLetter ? cLast : dTerm[2];
            }
            return true;
        }

        // A number rounded, in brackets when negative.
        private static string P(double d)
        {
            d = Math.Round(d, 4);
            return d < 0 ? "(" + d + ")" : d.ToString();
        }
    }
}

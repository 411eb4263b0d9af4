using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace MathAlgoLibrary
{
    /// <summary>
    /// Matrices made, added, subtracted, multiplied and compared; a page's static instance keeps A, B and C.
    /// </summary>
    public class MatrixOperations
    {
        private const string sInvalid = "<h3 id=\"Error\">Invalid Input: ";
        private double[,] dMatrixA, dMatrixB, dMatrixC;

        public string CreateMatrixWithValue(int iRows, int iCols, int[] iValues, string sCaption)
        {
            if (iRows < 1 || iCols < 1) return sInvalid + "the order must be at least 1 x 1</h3>";
            double[,] dMatrix = new double[iRows, iCols];
            Buffer.BlockCopy(iValues.Select(i => (double)i).ToArray(), 0, dMatrix, 0, iValues.Length * 8);
            return CommonClass.MatrixToHtml(dMatrix, sCaption + " " + iRows + " x " + iCols);
        }

        public string CreateMatrix(int iRows, int iCols, string sCaption)
        {
            if (iRows < 1 || iCols < 1) return sInvalid + "the order must be at least 1 x 1</h3>";
            string sRow = "<tr>" + string.Concat(Enumerable.Repeat("<td><input/></td>", iCols)) + "</tr>";
            return "<table><caption>" + System.Net.WebUtility.HtmlEncode(sCaption) + "</caption>" + string.Concat(Enumerable.Repeat(sRow, iRows)) + "</table>";
        }

        public string AddSubtractMatrix(int iRows, int iCols, string sMatrixA, string sMatrixB, string sType)
        {
            dMatrixA = CommonClass.ParseMatrix(sMatrixA, iRows, iCols);
            dMatrixB = CommonClass.ParseMatrix(sMatrixB, iRows, iCols);
            if (dMatrixA == null || dMatrixB == null) return sInvalid + "A and B need " + iRows + " x " + iCols + " numbers each</h3>";
            return CommonClass.MatrixToHtml(dMatrixA, "A") + CommonClass.MatrixToHtml(dMatrixB, "B") + UpdateMatrixC(sType);
        }

        // C = A + B or A - B, entry by entry, from the A and B of the last call.
        public string UpdateMatrixC(string sType)
        {
            if (dMatrixA == null || (sType != "Addition" && sType != "Subtraction")) return sInvalid + "give A and B, and Addition or Subtraction</h3>";
            string sSign = sType == "Addition" ? " + " : " - ", sWork = "";
            dMatrixC = (double[,])dMatrixA.Clone();
            for (int k = 0; k < dMatrixC.Length; k++)
            {
                int i = k / dMatrixC.GetLength(1), j = k % dMatrixC.GetLength(1);
                dMatrixC[i, j] += sSign == " + " ? dMatrixB[i, j] : -dMatrixB[i, j];
                sWork += "C<sub>" + (i + 1) + (j + 1) + "</sub> = " + P(dMatrixA[i, j]) + sSign + P(dMatrixB[i, j]) + " = " + Math.Round(dMatrixC[i, j], 4) + "<br/>";
            }
            return sWork + CommonClass.MatrixToHtml(dMatrixC, "C = A" + sSign + "B");
        }

        public string MultiplyMatrix(int iRowA, int iColA, int iRowB, int iColB, string sMatrixA, string sMatrixB)
        {
            dMatrixC = null;
            if (iColA != iRowB) return sInvalid + "A has " + iColA + " columns but B has " + iRowB + " rows</h3>";
            dMatrixA = CommonClass.ParseMatrix(sMatrixA, iRowA, iColA);
            dMatrixB = CommonClass.ParseMatrix(sMatrixB, iRowB, iColB);
            if (dMatrixA == null || dMatrixB == null) return sInvalid + "A needs " + iRowA + " x " + iColA + " numbers and B " + iRowB + " x " + iColB + "</h3>";
            dMatrixC = new double[iRowA, iColB];
            string sHtml = CommonClass.MatrixToHtml(dMatrixA, "A") + CommonClass.MatrixToHtml(dMatrixB, "B");
            for (int k = 0; k < dMatrixC.Length; k++)
            {
                int i = k / iColB, j = k % iColB;
                dMatrixC[i, j] = Enumerable.Range(0, iColA).Sum(m => dMatrixA[i, m] * dMatrixB[m, j]);
                sHtml += "C<sub>" + (i + 1) + (j + 1) + "</sub> = " + string.Join(" + ", Enumerable.Range(0, iColA).Select(m => P(dMatrixA[i, m]) + " x " + P(dMatrixB[m, j]))) + " = " + Math.Round(dMatrixC[i, j], 4) + "<br/>";
            }
            return sHtml + CommonClass.MatrixToHtml(dMatrixC, "C = A x B");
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
            if (iRows < 1 || iCols < 1 || sA.Length != (long)iRows * iCols || sB.Length != sA.Length) return sInvalid + "A and B need " + iRows + " x " + iCols + " entries each</h3>";
            string sHtml = "";
            Dictionary<char, double> dValues = new Dictionary<char, double>();
            bool bEqual = true;
            for (int k = 0; k < sA.Length; k++)
            {
                double[] dA = Linear(sA[k]), dB = Linear(sB[k]);
                char cLetter = (char)Math.Max(dA?[2] ?? 0, dB?[2] ?? 0);
                string sEntry = System.Net.WebUtility.HtmlEncode(sA[k] + " = " + sB[k]);
                if (dA == null || dB == null || dA[2] * dB[2] * (dA[2] - dB[2]) != 0) return sInvalid + sEntry + ": use numbers or terms in one letter like 2x+1</h3>";
                if (dA[0] == dB[0])
                {
                    bEqual &= Math.Abs(dA[1] - dB[1]) < 1e-9;
                    sHtml += sEntry + (Math.Abs(dA[1] - dB[1]) < 1e-9 ? " holds<br/>" : " does not hold<br/>");
                    continue;
                }
                double dValue = (dB[1] - dA[1]) / (dA[0] - dB[0]), dOld;
                sHtml += sEntry + " gives " + cLetter + " = " + P(dValue) + "<br/>";
                bEqual &= !dValues.TryGetValue(cLetter, out dOld) || Math.Abs(dOld - dValue) < 1e-9;
                dValues[cLetter] = dValue;
            }
            return sHtml + (bEqual ? "<h3>A = B" + (dValues.Count > 0 ? " when " : "") + string.Join(", ", dValues.Select(kv => kv.Key + " = " + P(kv.Value))) : "<h3>A and B are not equal") + "</h3>";
        }

        // A number or a linear term in one letter (2x+1, -y, 3-0.5z) as { coefficient, constant, letter }; null if neither.
        private static double[] Linear(string sEntry)
        {
            double[] dTerm = new double[3];
            foreach (Match m in Regex.Matches((sEntry ?? "").Replace(" ", ""), "[+-]?[^+-]*"))
            {
                string sValue = m.Value.TrimStart('+', '-');
                char cLast = sValue.LastOrDefault();
                bool bLetter = char.IsLetter(cLast);
                double dValue = 1;
                if (m.Length == 0 && m.Index > 0) break;
                if ((bLetter && dTerm[2] != 0 && dTerm[2] != cLast) || ((!bLetter || sValue.Length > 1) && !double.TryParse(bLetter ? sValue.Remove(sValue.Length - 1) : sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))) return null;
                dTerm[bLetter ? 0 : 1] += m.Value.StartsWith("-") ? -dValue : dValue;
                dTerm[2] = bLetter ? cLast : dTerm[2];
            }
            return dTerm;
        }

        // A number rounded, in brackets when negative.
        private static string P(double d)
        {
            d = Math.Round(d, 4);
            return d < 0 ? "(" + d + ")" : d.ToString();
        }
    }
}

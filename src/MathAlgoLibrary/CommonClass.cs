using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace MathAlgoLibrary
{
    /// <summary>
    /// Helpers that more than one area of the library uses.
    /// </summary>
    public static class CommonClass
    {
        // A matrix as a plain HTML table under its caption; entries rounded to four places.
        internal static string MatrixToHtml(double[,] dMatrix, string sCaption)
        {
            StringBuilder sHtml = new StringBuilder("<table border=\"1\"><caption>" + sCaption + "</caption>");
            for (int i = 0; i < dMatrix.GetLength(0); i++)
            {
                sHtml.Append("<tr>");
                for (int j = 0; j < dMatrix.GetLength(1); j++)
                {
                    sHtml.Append("<td>" + Math.Round(dMatrix[i, j], 4) + "</td>");
                }
                sHtml.Append("</tr>");
            }
            return sHtml.Append("</table>").ToString();
        }

        // The whole numbers of a list typed as "5,3,8,1" (commas or spaces between); null when none is
        // given or one cannot be read.
        internal static int[] ParseNumbers(string sText)
        {
            string[] sParts = (sText ?? "").Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int[] iNumbers = new int[sParts.Length];
            for (int i = 0; i < sParts.Length; i++)
            {
                if (!int.TryParse(sParts[i], out iNumbers[i]))
                {
                    return null;
                }
            }
            return sParts.Length == 0 ? null : iNumbers;
        }

        // A matrix sent row by row joined with ':'; null where an entry is not a number or the count is not rows x cols.
        internal static double[,] ParseMatrix(string sValues, int iRows, int iCols)
        {
            string[] sEntries = (sValues ?? "").Split(':');
            if (iRows < 1 || iCols < 1 || sEntries.Length != (long)iRows * iCols) return null;
            double[,] dMatrix = new double[iRows, iCols];
            for (int k = 0; k < sEntries.Length; k++)
            {
                if (!double.TryParse(sEntries[k], NumberStyles.Float, CultureInfo.InvariantCulture, out dMatrix[k / iCols, k % iCols])) return null;
            }
            return dMatrix;
        }

        internal const string sInvalid = "<h3 id=\"Error\">Invalid Input</h3>";

        // Rows named by sHeads: dRows, or inputs when none.
        internal static string RowTable(string sHeads, int iCols, params double[][] dRows)
        {
            return "<table border=\"1\">" + string.Concat(sHeads.Split(',').Select((s, i) => "<tr><th>" + s + "</th>" + string.Concat(Enumerable.Range(0, iCols).Select(j => "<td>" + (dRows.Length == 0 ? "<input/>" : Math.Round(dRows[i][j], 4) + "") + "</td>")) + "</tr>")) + "</table>";
        }

        internal static string InputTable(string sCount, string sHeads)
        {
            int iCount;
            return int.TryParse(sCount, out iCount) && iCount > 0 && iCount <= 100 ? RowTable(sHeads, iCount) : sInvalid;
        }

        // An input table's cells(); null unless all are numbers.
        internal static double[][] ReadRows(string sValues, int iRows)
        {
            int iCols = (sValues ?? "").Split(':').Length / iRows;
            double[,] d = ParseMatrix(sValues, iRows, iCols);
            return d == null ? null : Enumerable.Range(0, iRows).Select(i => Enumerable.Range(0, iCols).Select(j => d[i, j]).ToArray()).ToArray();
        }

        // Drops the ':' that ends a view's list.
        public static void RemoveLastChar(ref string sText)
        {
            sText = sText.Substring(0, Math.Max(0, sText.Length - 1));
        }

        internal static Dictionary<string, string[]> dMensuration2;

        public static void ReadMensurationFile2(string sPath)
        {
            dMensuration2 = ReadCsv(sPath);
        }

        internal static Dictionary<string, string[]> ReadCsv(string sPath)
        {
            return System.IO.File.ReadAllLines(sPath.Replace('\\', '/')).Select(s => s.Split(',')).ToDictionary(s => s[0]);
        }
    }
}

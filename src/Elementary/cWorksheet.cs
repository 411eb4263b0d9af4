using System;
using System.Collections.Generic;
using System.Linq;

namespace Elementary
{
    // What the number worksheets share: their input rule, random rows, blanks and the table.
    internal static class cWorksheet
    {
        internal const string Blank = "<input size=\"6\"/>";

        // Null when lRows rows of lColumns numbers (10000 at most) can come from these (smaller, larger)
        // pairs, each within iLimit of zero; else the error to show.
        internal static string Check(long lRows, long lColumns, int iLimit, params int[] iRanges)
        {
            bool bGood = lRows > 0 && lColumns > 0 && lRows * lColumns <= 10000;
            for (int i = 0; i < iRanges.Length; i += 2)
            {
                bGood &= iRanges[i] >= -iLimit && iRanges[i] <= iRanges[i + 1] && iRanges[i + 1] <= iLimit;
            }
            return bGood ? null : "<h3 id=\"Error\">Invalid Input counts from 1, 10000 numbers at most, ranges from smaller to larger within " + iLimit + "</h3>";
        }

        internal static int[][] Rows(Random rnd, int iQuestion, int Ielement, int iMinRange, int iMaxRange)
        {
            return Enumerable.Range(0, iQuestion).Select(i => Enumerable.Range(0, Ielement).Select(j => rnd.Next(iMinRange, iMaxRange + 1)).ToArray()).ToArray();
        }

        internal static int[,] ToMatrix(int[][] iRows)
        {
            int iColumns = iRows[0].Length;
            int[,] iMatrix = new int[iRows.Length, iColumns];
            for (int i = 0; i < iMatrix.Length; i++)
            {
                iMatrix[i / iColumns, i % iColumns] = iRows[i / iColumns][i % iColumns];
            }
            return iMatrix;
        }

        // Which of iCount places are left blank: about one in three, at least one, with iShown at least showing.
        internal static bool[] Blanks(Random rnd, int iCount, int iShown = 0)
        {
            bool[] bBlank = Enumerable.Range(0, iCount).Select(i => rnd.Next(3) == 0).ToArray();
            bBlank[rnd.Next(iCount)] = true;
            while (bBlank.Count(b => !b) < iShown)
            {
                bBlank[rnd.Next(iCount)] = false;
            }
            return bBlank;
        }

        internal static string Table(string sHeading, bool bNumbered, IEnumerable<IEnumerable<object>> oRows)
        {
            return "<h3>" + sHeading + "</h3><table border=\"1\">" + string.Concat(oRows.Select((oRow, i) => "<tr><td>" + (bNumbered ? (i + 1) + ".</td><td>" : "") + string.Join("</td><td>", oRow) + "</td></tr>")) + "</table>";
        }
    }
}

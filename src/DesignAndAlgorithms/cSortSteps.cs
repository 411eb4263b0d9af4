using System;
using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    // What the sort pages share: the numbers read, a pass as a table row, the answer around the rows.
    internal static class cSortSteps
    {
        internal const string Invalid = "<h3 id=\"Error\">Invalid Input: type whole numbers like 5,3,8,1</h3>";

        // Runs fSort on the numbers read; each pass it reports is a row, the numbers it moved in bold.
        internal static string Sort(string sTitle, string sSortingNumbers, bool bTesting, Func<int[], Action<string, int[]>, int[]> fSort)
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers), iLast = null;
            if (iArray == null)
            {
                return Invalid;
            }
            string sRows = "";
            Action<string, int[]> Pass = (sLabel, iNow) =>
            {
                sRows += Row(sLabel, iNow, iLast);
                iLast = (int[])iNow.Clone();
            };
            Pass("Start", iArray);
            iArray = fSort(iArray, Pass);
            return Answer(sTitle, sRows, iArray, bTesting);
        }

        // The rows as a table and the sorted numbers, or when testing the numbers alone.
        internal static string Answer(string sTitle, string sRows, int[] iSorted, bool bTesting)
        {
            string sSorted = string.Join(",", iSorted);
            return bTesting ? sSorted : "<h3>" + sTitle + "</h3><table border=\"1\">" + sRows + "</table><h3>Sorted: " + sSorted + "</h3>";
        }

        // A row: the label, then the numbers; those that differ from iBefore's are in bold.
        internal static string Row(string sLabel, int[] iArray, int[] iBefore)
        {
            string sRow = "<tr><td>" + sLabel + "</td>";
            for (int i = 0; i < iArray.Length; i++)
            {
                sRow += iBefore != null && i < iBefore.Length && iBefore[i] != iArray[i] ? "<td><b>" + iArray[i] + "</b></td>" : "<td>" + iArray[i] + "</td>";
            }
            return sRow + "</tr>";
        }

        // Whether a goes after b: ascending for iSortOrder 1, else descending.
        internal static bool After(int a, int b, int iSortOrder)
        {
            return iSortOrder == 1 ? a > b : a < b;
        }
    }
}

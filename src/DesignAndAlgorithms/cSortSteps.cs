using System;
using System.Linq;
using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    // What the sorts share: each pass a table row, the answer around the rows.
    internal static class cSortSteps
    {
        internal const string Invalid = "<h3 id=\"Error\">Invalid Input: whole numbers like 5,3,8,1</h3>";

        // Each pass that aSort reports is a row, the numbers it moved in bold.
        internal static string Sort(string sSortingNumbers, bool bTesting, Action<int[], Action<string>> aSort, string sResult = "Sorted")
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers), iLast = null;
            if (iArray == null)
            {
                return Invalid;
            }
            string sRows = "";
            Action<string> Pass = sLabel =>
            {
                sRows += Row(sLabel, iArray, iLast);
                iLast = (int[])iArray.Clone();
            };
            Pass("Start");
            aSort(iArray, Pass);
            return Answer(sRows, iArray, bTesting, sResult);
        }

        // When testing, the numbers alone.
        internal static string Answer(string sRows, int[] iResult, bool bTesting, string sResult = "Sorted")
        {
            string sNumbers = string.Join(",", iResult);
            return bTesting ? sNumbers : "<table border=\"1\">" + sRows + "</table><h3>" + sResult + ": " + sNumbers + "</h3>";
        }

        // The numbers that differ from iBefore's are in bold.
        internal static string Row(string sLabel, int[] iArray, int[] iBefore = null)
        {
            return "<tr><td>" + sLabel + "</td>" + string.Concat(iArray.Select((x, i) =>
                iBefore != null && iBefore[i] != x ? "<td><b>" + x + "</b></td>" : "<td>" + x + "</td>")) + "</tr>";
        }

        // Whether a goes after b, in ascending order or else descending.
        internal static bool After(int a, int b, bool bAscending)
        {
            return bAscending ? a > b : a < b;
        }

        // Insertion-sorts the numbers iGap apart, a pass a number.
        internal static void Insert(int[] iArray, int iGap, bool bAscending, Action<string> Pass)
        {
            for (int i = iGap; i < iArray.Length; i++)
            {
                int iKey = iArray[i], j = i;
                for (; j >= iGap && After(iArray[j - iGap], iKey, bAscending); j -= iGap)
                {
                    iArray[j] = iArray[j - iGap];
                }
                iArray[j] = iKey;
                Pass("Insert " + iKey);
            }
        }
    }
}

using System.Text;

namespace DesignAndAlgorithms
{
    /// <summary>
    /// What the sort pages share: a pass as a table row and the answer around the rows.
    /// </summary>
    internal static class cSortSteps
    {
        internal const string Invalid = "<h3 id=\"Error\">Invalid Input: type whole numbers separated by commas, e.g. 5,3,8,1</h3>";

        // A row: its label, then the numbers, those that differ from iBefore (when given) in bold.
        internal static string Row(string sLabel, int[] iArray, int[] iBefore)
        {
            StringBuilder sRow = new StringBuilder("<tr><td>" + sLabel + "</td>");
            for (int i = 0; i < iArray.Length; i++)
            {
                bool bMoved = iBefore != null && (i >= iBefore.Length || iBefore[i] != iArray[i]);
                sRow.Append(bMoved ? "<td><b>" + iArray[i] + "</b></td>" : "<td>" + iArray[i] + "</td>");
            }
            return sRow.Append("</tr>").ToString();
        }

        // The worked answer (heading, the rows as a table, the sorted numbers), or when testing the numbers alone.
        internal static string Answer(string sTitle, string sRows, int[] iSorted, bool bTesting)
        {
            string sSorted = string.Join(",", iSorted);
            return bTesting ? sSorted : "<h3>" + sTitle + "</h3><table border=\"1\">" + sRows + "</table><h3>Sorted: " + sSorted + "</h3>";
        }

        // Whether a belongs after b: ascending for iSortOrder 1, else descending.
        internal static bool After(int a, int b, int iSortOrder)
        {
            return iSortOrder == 1 ? a > b : a < b;
        }

        internal static void Swap(int[] iArray, int i, int j)
        {
            int iTemp = iArray[i];
            iArray[i] = iArray[j];
            iArray[j] = iTemp;
        }
    }
}

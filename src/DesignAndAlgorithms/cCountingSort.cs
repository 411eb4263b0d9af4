/*
 * Counting-sorts the parsed numbers over every value from smallest to largest, showing the values,
 * their counts and the running totals as rows before the sorted result.
 */
using System.Linq;
using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    public static class cCountingSort
    {
        // Sums the counts into each value's last place, then places the numbers from the right.
        public static string SortArray(string sSortingNumbers, bool bTesting)
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers);
            // The long subtraction keeps the range check from overflowing; wider ranges are
            // refused.
            if (iArray == null || (long)iArray.Max() - iArray.Min() > 1000)
            {
                return cSortSteps.Invalid.Replace("</h3>", ", range up to 1000</h3>");
            }
            int[] iValues = Enumerable.Range(iArray.Min(), iArray.Max() - iArray.Min() + 1).ToArray();
            int[] iCount = iValues.Select(v => iArray.Count(x => x == v)).ToArray();
            int[] iPlace = iValues.Select(v => iArray.Count(x => x <= v)).ToArray();
            string sRows = cSortSteps.Row("Input", iArray) + cSortSteps.Row("Value", iValues)
                + cSortSteps.Row("Count", iCount) + cSortSteps.Row("Cumulative", iPlace);
            int[] iSorted = new int[iArray.Length];
            for (int i = iArray.Length - 1; i >= 0; i--)
            {
                // Each place is decreased before use, and going right to left keeps equal numbers
                // in input order. E.g. 3,1,3: totals 1,1,3 put the last 3 at place 2, the 1 at 0
                // and the first 3 at 1.
                iSorted[--iPlace[iArray[i] - iValues[0]]] = iArray[i];
            }
            return cSortSteps.Answer(sRows, iSorted, bTesting);
        }
    }
}

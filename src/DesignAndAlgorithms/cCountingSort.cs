using System.Linq;
using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    public static class cCountingSort
    {
        // Counts each value from the smallest to the largest (negatives too), sums the counts into the
        // last place of each value, then places the numbers from the right.
        public static string SortArray(string sSortingNumbers, bool bTesting)
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers);
            if (iArray == null || (long)iArray.Max() - iArray.Min() > 1000)
            {
                return cSortSteps.Invalid.Replace("</h3>", " (largest less smallest at most 1000)</h3>");
            }
            int iMin = iArray.Min();
            int[] iValues = Enumerable.Range(iMin, iArray.Max() - iMin + 1).ToArray();
            int[] iCount = iValues.Select(iValue => iArray.Count(x => x == iValue)).ToArray();
            int[] iCumulative = (int[])iCount.Clone();
            for (int i = 1; i < iCumulative.Length; i++)
            {
                iCumulative[i] += iCumulative[i - 1];
            }
            string sRows = cSortSteps.Row("Input", iArray, null) + cSortSteps.Row("Value", iValues, null)
                + cSortSteps.Row("Count", iCount, null) + cSortSteps.Row("Cumulative", iCumulative, null);
            int[] iSorted = new int[iArray.Length], iPlace = (int[])iCumulative.Clone();
            for (int i = iArray.Length - 1; i >= 0; i--)
            {
                iSorted[--iPlace[iArray[i] - iMin]] = iArray[i];
            }
            return cSortSteps.Answer("Counting Sort", sRows + cSortSteps.Row("Output", iSorted, null), iSorted, bTesting);
        }
    }
}

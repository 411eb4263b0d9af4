using System;
using System.Linq;
using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    public static class cRadixSort
    {
        // A stable pass a digit of the size, units first; then negatives (largest size first) go before the rest.
        public static string SortArrayNew2(string sSortingNumbers, bool bTesting)
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers);
            if (iArray == null)
            {
                return cSortSteps.Invalid;
            }
            string sRows = cSortSteps.Row("Start", iArray, null);
            long lLargest = iArray.Max(x => Math.Abs((long)x));
            for (long lPlace = 1; lPlace <= lLargest; lPlace *= 10)
            {
                int[] iBefore = iArray;
                iArray = iArray.OrderBy(x => Math.Abs((long)x) / lPlace % 10).ToArray();
                sRows += cSortSteps.Row("Digit of " + lPlace + "s", iArray, iBefore);
            }
            if (iArray.Any(x => x < 0))
            {
                int[] iBefore = iArray;
                iArray = iArray.Where(x => x < 0).Reverse().Concat(iArray.Where(x => x >= 0)).ToArray();
                sRows += cSortSteps.Row("Negatives first", iArray, iBefore);
            }
            return cSortSteps.Answer("Radix Sort", sRows, iArray, bTesting);
        }
    }
}

using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    /// <summary>
    /// A plain quicksort with Hoare's partition (the middle number as pivot), no steps shown.
    /// </summary>
    public static class cQuickSort2
    {
        // The sorted numbers, comma separated.
        public static string SortArray(string sSortingNumbers)
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers);
            if (iArray == null)
            {
                return cSortSteps.Invalid;
            }
            Sort(iArray, 0, iArray.Length - 1);
            return string.Join(",", iArray);
        }

        private static void Sort(int[] iArray, int iLow, int iHigh)
        {
            if (iLow >= iHigh)
            {
                return;
            }
            int iPivot = iArray[iLow + (iHigh - iLow) / 2], i = iLow - 1, j = iHigh + 1;
            while (true)
            {
                while (iArray[++i] < iPivot) { }
                while (iArray[--j] > iPivot) { }
                if (i >= j)
                {
                    break;
                }
                cSortSteps.Swap(iArray, i, j);
            }
            Sort(iArray, iLow, j);
            Sort(iArray, j + 1, iHigh);
        }
    }
}

using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    public static class cSelectionSort
    {
        // Pass i swaps the smallest of the unsorted part into place i; the two swapped are in bold.
        public static string SortArray(string sSortingNumbers, bool bTesting)
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers);
            if (iArray == null)
            {
                return cSortSteps.Invalid;
            }
            string sRows = cSortSteps.Row("Start", iArray, null);
            for (int i = 0; i < iArray.Length - 1; i++)
            {
                int[] iBefore = (int[])iArray.Clone();
                int iMin = i;
                for (int j = i + 1; j < iArray.Length; j++)
                {
                    if (iArray[j] < iArray[iMin])
                    {
                        iMin = j;
                    }
                }
                cSortSteps.Swap(iArray, i, iMin);
                sRows += cSortSteps.Row("Pass " + (i + 1) + ": minimum " + iArray[i], iArray, iBefore);
            }
            return cSortSteps.Answer("Selection Sort", sRows, iArray, bTesting);
        }
    }
}

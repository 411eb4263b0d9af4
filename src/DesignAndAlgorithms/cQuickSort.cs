using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    public static class cQuickSort
    {
        // Each partition is a row: the last number of the part is the pivot; the numbers moved are in bold.
        public static string SortArray(string sSortingNumbers, bool bTesting)
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers);
            if (iArray == null)
            {
                return cSortSteps.Invalid;
            }
            string sRows = cSortSteps.Row("Start", iArray, null);
            Sort(iArray, 0, iArray.Length - 1, ref sRows);
            return cSortSteps.Answer("Quick Sort", sRows, iArray, bTesting);
        }

        private static void Sort(int[] iArray, int iLow, int iHigh, ref string sRows)
        {
            if (iLow >= iHigh)
            {
                return;
            }
            int[] iBefore = (int[])iArray.Clone();
            int iPivot = iArray[iHigh], iPlace = iLow;
            for (int j = iLow; j < iHigh; j++)
            {
                if (iArray[j] < iPivot)
                {
                    cSortSteps.Swap(iArray, iPlace++, j);
                }
            }
            cSortSteps.Swap(iArray, iPlace, iHigh);
            sRows += cSortSteps.Row("Pivot " + iPivot + " (places " + (iLow + 1) + " to " + (iHigh + 1) + ")", iArray, iBefore);
            Sort(iArray, iLow, iPlace - 1, ref sRows);
            Sort(iArray, iPlace + 1, iHigh, ref sRows);
        }
    }
}

using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    public static class cInsertionSort
    {
        // iSortOrder 1 sorts ascending, any other value descending. Pass i inserts the i-th number into
        // the sorted part before it; the numbers it shifted and its new place are in bold.
        public static string SortArray(string sSortingNumbers, int iSortOrder, bool bTesting)
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers);
            if (iArray == null)
            {
                return cSortSteps.Invalid;
            }
            string sRows = cSortSteps.Row("Start", iArray, null);
            for (int i = 1; i < iArray.Length; i++)
            {
                int[] iBefore = (int[])iArray.Clone();
                int iKey = iArray[i], j = i - 1;
                for (; j >= 0 && cSortSteps.After(iArray[j], iKey, iSortOrder); j--)
                {
                    iArray[j + 1] = iArray[j];
                }
                iArray[j + 1] = iKey;
                sRows += cSortSteps.Row("Insert " + iKey, iArray, iBefore);
            }
            return cSortSteps.Answer("Insertion Sort", sRows, iArray, bTesting);
        }
    }
}

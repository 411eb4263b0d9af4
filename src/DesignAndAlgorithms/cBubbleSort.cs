using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    public static class cBubbleSort
    {
        // iSortOrder 1 sorts ascending, any other value descending. A row a pass, the swapped numbers in bold.
        public static string SortArray(string sSortingNumbers, int iSortOrder, bool bTesting)
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers);
            if (iArray == null)
            {
                return cSortSteps.Invalid;
            }
            string sRows = cSortSteps.Row("Start", iArray, null);
            bool bSwapped = true;
            for (int iPass = 1; bSwapped && iPass < iArray.Length; iPass++)
            {
                int[] iBefore = (int[])iArray.Clone();
                bSwapped = false;
                for (int j = 0; j + iPass < iArray.Length; j++)
                {
                    if (cSortSteps.After(iArray[j], iArray[j + 1], iSortOrder))
                    {
                        cSortSteps.Swap(iArray, j, j + 1);
                        bSwapped = true;
                    }
                }
                sRows += cSortSteps.Row("Pass " + iPass, iArray, iBefore);
            }
            return cSortSteps.Answer("Bubble Sort", sRows, iArray, bTesting);
        }
    }
}

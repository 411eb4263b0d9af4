/*
 * Bubble-sorts the numbers through cSortSteps.Sort, recording the array after every pass.
 */
namespace DesignAndAlgorithms
{
    public static class cBubbleSort
    {
        // iSortOrder 1 sorts ascending, any other value descending.
        public static string SortArray(string sSortingNumbers, int iSortOrder, bool bTesting)
        {
            return cSortSteps.Sort(sSortingNumbers, bTesting, (iArray, Pass) =>
            {
                for (int iPass = 1; iPass < iArray.Length; iPass++)
                {
                    // After pass k the last k places are final, so each pass stops one place
                    // sooner.
                    for (int j = 0; j + iPass < iArray.Length; j++)
                    {
                        if (cSortSteps.After(iArray[j], iArray[j + 1], iSortOrder == 1))
                        {
                            (iArray[j], iArray[j + 1]) = (iArray[j + 1], iArray[j]);
                        }
                    }
                    Pass("Pass " + iPass);
                }
            });
        }
    }
}

/*
 * Insertion-sorts the parsed numbers into the shared step table, with a gap of one, ascending only
 * when iSortOrder is 1.
 */
namespace DesignAndAlgorithms
{
    public static class cInsertionSort
    {
        // iSortOrder 1 sorts ascending, any other value descending.
        public static string SortArray(string sSortingNumbers, int iSortOrder, bool bTesting)
        {
            return cSortSteps.Sort(sSortingNumbers, bTesting, (iArray, Pass) =>
                cSortSteps.Insert(iArray, 1, iSortOrder == 1, Pass));
        }
    }
}

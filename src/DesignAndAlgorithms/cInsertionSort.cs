namespace DesignAndAlgorithms
{
    public static class cInsertionSort
    {
        // iSortOrder 1 sorts ascending, any other value descending. Pass i inserts the i-th number
        // into the sorted numbers before it.
        public static string SortArray(string sSortingNumbers, int iSortOrder, bool bTesting)
        {
            return cSortSteps.Sort("Insertion Sort", sSortingNumbers, bTesting, (iArray, Pass) =>
            {
                for (int i = 1; i < iArray.Length; i++)
                {
                    int iKey = iArray[i], j = i - 1;
                    for (; j >= 0 && cSortSteps.After(iArray[j], iKey, iSortOrder); j--)
                    {
                        iArray[j + 1] = iArray[j];
                    }
                    iArray[j + 1] = iKey;
                    Pass("Insert " + iKey, iArray);
                }
                return iArray;
            });
        }
    }
}

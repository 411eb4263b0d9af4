namespace DesignAndAlgorithms
{
    public static class cSelectionSort
    {
        // Pass i swaps the smallest of the unsorted numbers into place i.
        public static string SortArray(string sSortingNumbers, bool bTesting)
        {
            return cSortSteps.Sort("Selection Sort", sSortingNumbers, bTesting, (iArray, Pass) =>
            {
                for (int i = 0; i < iArray.Length - 1; i++)
                {
                    int iMin = i;
                    for (int j = i + 1; j < iArray.Length; j++)
                    {
                        iMin = iArray[j] < iArray[iMin] ? j : iMin;
                    }
                    (iArray[i], iArray[iMin]) = (iArray[iMin], iArray[i]);
                    Pass("Minimum " + iArray[i], iArray);
                }
                return iArray;
            });
        }
    }
}

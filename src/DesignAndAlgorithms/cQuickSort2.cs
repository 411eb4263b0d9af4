namespace DesignAndAlgorithms
{
    // Quicksort, the sorted numbers alone.
    public static class cQuickSort2
    {
        public static string SortArray(string sSortingNumbers)
        {
            return cQuickSort.SortArray(sSortingNumbers, true);
        }
    }
}

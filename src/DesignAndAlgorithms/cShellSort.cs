/*
 * Shell-sorts the parsed numbers by running the shared gapped insertion once per gap, labelling
 * each row with its gap.
 */
namespace DesignAndAlgorithms
{
    public static class cShellSort
    {
        // Gaps n/2, n/4, ..., 1: the numbers a gap apart are insertion-sorted.
        public static string SortArray(string sSortingNumbers, bool bTesting)
        {
            return cSortSteps.Sort(sSortingNumbers, bTesting, (iArray, Pass) =>
            {
                // Halving by integer division ends at gap 1, a plain insertion sort: 7 numbers use
                // gaps 3 and 1.
                for (int iGap = iArray.Length / 2; iGap > 0; iGap /= 2)
                {
                    cSortSteps.Insert(iArray, iGap, true, s => Pass("Gap " + iGap + ": " + s));
                }
            });
        }
    }
}

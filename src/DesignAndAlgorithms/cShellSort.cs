namespace DesignAndAlgorithms
{
    public static class cShellSort
    {
        // Gaps n/2, n/4, ..., 1: a pass insertion-sorts the numbers a gap apart.
        public static string SortArray(string sSortingNumbers, bool bTesting)
        {
            return cSortSteps.Sort("Shell Sort", sSortingNumbers, bTesting, (iArray, Pass) =>
            {
                for (int iGap = iArray.Length / 2; iGap > 0; iGap /= 2)
                {
                    for (int i = iGap; i < iArray.Length; i++)
                    {
                        int iKey = iArray[i], j = i;
                        for (; j >= iGap && iArray[j - iGap] > iKey; j -= iGap)
                        {
                            iArray[j] = iArray[j - iGap];
                        }
                        iArray[j] = iKey;
                    }
                    Pass("Gap " + iGap, iArray);
                }
                return iArray;
            });
        }
    }
}

using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    public static class cShellSort
    {
        // Gaps n/2, n/4, ..., 1: a pass insertion-sorts the numbers that lie a gap apart; moved ones in bold.
        public static string SortArray(string sSortingNumbers, bool bTesting)
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers);
            if (iArray == null)
            {
                return cSortSteps.Invalid;
            }
            string sRows = cSortSteps.Row("Start", iArray, null);
            for (int iGap = iArray.Length / 2; iGap > 0; iGap /= 2)
            {
                int[] iBefore = (int[])iArray.Clone();
                for (int i = iGap; i < iArray.Length; i++)
                {
                    int iKey = iArray[i], j = i;
                    for (; j >= iGap && iArray[j - iGap] > iKey; j -= iGap)
                    {
                        iArray[j] = iArray[j - iGap];
                    }
                    iArray[j] = iKey;
                }
                sRows += cSortSteps.Row("Gap " + iGap, iArray, iBefore);
            }
            return cSortSteps.Answer("Shell Sort", sRows, iArray, bTesting);
        }
    }
}

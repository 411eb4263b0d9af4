using System;

namespace DesignAndAlgorithms
{
    public static class cQuickSort
    {
        // A row a partition, around the last number of the part (Lomuto's scheme).
        public static string SortArray(string sSortingNumbers, bool bTesting)
        {
            return cSortSteps.Sort("Quick Sort", sSortingNumbers, bTesting, (iArray, Pass) =>
            {
                Sort(iArray, 0, iArray.Length - 1, Pass);
                return iArray;
            });
        }

        private static void Sort(int[] iArray, int iLow, int iHigh, Action<string, int[]> Pass)
        {
            if (iLow < iHigh)
            {
                int iPlace = iLow;
                for (int j = iLow; j < iHigh; j++)
                {
                    if (iArray[j] < iArray[iHigh])
                    {
                        (iArray[iPlace], iArray[j]) = (iArray[j], iArray[iPlace]);
                        iPlace++;
                    }
                }
                (iArray[iPlace], iArray[iHigh]) = (iArray[iHigh], iArray[iPlace]);
                Pass("Pivot " + iArray[iPlace], iArray);
                Sort(iArray, iLow, iPlace - 1, Pass);
                Sort(iArray, iPlace + 1, iHigh, Pass);
            }
        }
    }
}

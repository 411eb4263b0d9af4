/*
 * Quicksorts the parsed numbers in place, adding a table row after each partition, labelled with
 * its pivot.
 */
using System;

namespace DesignAndAlgorithms
{
    public static class cQuickSort
    {
        // A row a partition, around the last number of the part (Lomuto's scheme).
        public static string SortArray(string sSortingNumbers, bool bTesting)
        {
            return cSortSteps.Sort(sSortingNumbers, bTesting, (iArray, Pass) =>
                Sort(iArray, 0, iArray.Length - 1, Pass));
        }

        private static void Sort(int[] iArray, int iLow, int iHigh, Action<string> Pass)
        {
            if (iLow < iHigh)
            {
                int iPlace = iLow, iPivot = iArray[iHigh];
                // The loop runs through iHigh, so the pivot itself is swapped down last and ends
                // at iPlace - 1: [3,1,2] becomes [1,2,3] with iPlace 2.
                for (int j = iLow; j <= iHigh; j++)
                {
                    if (iArray[j] <= iPivot)
                    {
                        (iArray[iPlace], iArray[j]) = (iArray[j], iArray[iPlace]);
                        iPlace++;
                    }
                }
                Pass("Pivot " + iPivot);
                // The pivot at iPlace - 1 is already in place and is left out of both halves.
                Sort(iArray, iLow, iPlace - 2, Pass);
                Sort(iArray, iPlace, iHigh, Pass);
            }
        }
    }
}

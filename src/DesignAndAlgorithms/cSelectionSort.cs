/*
 * Selection-sorts the parsed numbers in place, adding a table row after each swap.
 */
using System;
using System.Linq;

namespace DesignAndAlgorithms
{
    public static class cSelectionSort
    {
        // Pass i swaps the smallest of the unsorted numbers into place i.
        public static string SortArray(string sSortingNumbers, bool bTesting)
        {
            return cSortSteps.Sort(sSortingNumbers, bTesting, (iArray, Pass) =>
            {
                // The last place needs no pass, so an empty or one-number input adds no rows
                // beyond Start.
                for (int i = 0; i < iArray.Length - 1; i++)
                {
                    // Searching from i finds the first copy of the minimum within the unsorted
                    // part.
                    int iMin = Array.IndexOf(iArray, iArray.Skip(i).Min(), i);
                    (iArray[i], iArray[iMin]) = (iArray[iMin], iArray[i]);
                    Pass("Minimum " + iArray[i]);
                }
            });
        }
    }
}

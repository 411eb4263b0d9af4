using System.Collections.Generic;
using System.Linq;
using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    // A plain quicksort, no steps: the numbers below the first one, those equal to it, those above.
    public static class cQuickSort2
    {
        public static string SortArray(string sSortingNumbers)
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers);
            return iArray == null ? cSortSteps.Invalid : string.Join(",", Sort(iArray));
        }

        private static IEnumerable<int> Sort(int[] iArray)
        {
            return iArray.Length < 2 ? iArray : Sort(iArray.Where(x => x < iArray[0]).ToArray())
                .Concat(iArray.Where(x => x == iArray[0])).Concat(Sort(iArray.Where(x => x > iArray[0]).ToArray()));
        }
    }
}

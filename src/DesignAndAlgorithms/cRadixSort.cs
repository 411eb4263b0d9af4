using System;
using System.Linq;

namespace DesignAndAlgorithms
{
    public static class cRadixSort
    {
        // A stable pass a digit of the size, units first; then the negatives, largest size first,
        // go before the rest.
        public static string SortArrayNew2(string sSortingNumbers, bool bTesting)
        {
            return cSortSteps.Sort("Radix Sort", sSortingNumbers, bTesting, (iArray, Pass) =>
            {
                for (long lPlace = 1; lPlace <= iArray.Max(x => Math.Abs((long)x)); lPlace *= 10)
                {
                    iArray = iArray.OrderBy(x => Math.Abs((long)x) / lPlace % 10).ToArray();
                    Pass("Digit of " + lPlace + "s", iArray);
                }
                iArray = iArray.Where(x => x < 0).Reverse().Concat(iArray.Where(x => x >= 0)).ToArray();
                Pass("Negatives first", iArray);
                return iArray;
            });
        }
    }
}

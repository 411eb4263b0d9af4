using System;
using System.Linq;

namespace DesignAndAlgorithms
{
    public static class cRadixSort
    {
        // A stable pass a digit of the size, units first; then the negatives go first, reversed.
        public static string SortArrayNew2(string sSortingNumbers, bool bTesting)
        {
            return cSortSteps.Sort(sSortingNumbers, bTesting, (iArray, Pass) =>
            {
                for (long lPlace = 1; lPlace <= iArray.Max(x => Math.Abs((long)x)); lPlace *= 10)
                {
                    iArray.OrderBy(x => Math.Abs((long)x) / lPlace % 10).ToArray().CopyTo(iArray, 0);
                    Pass("Digit of " + lPlace + "s");
                }
                iArray.Where(x => x < 0).Reverse().Concat(iArray.Where(x => x >= 0)).ToArray().CopyTo(iArray, 0);
                Pass("Negatives first");
            });
        }
    }
}

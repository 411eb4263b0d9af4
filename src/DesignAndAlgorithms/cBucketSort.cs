/*
 * Bucket-sorts the numbers through cSortSteps.Sort, recording each bucket after it is sorted and
 * written back.
 */
using System.Linq;

namespace DesignAndAlgorithms
{
    public static class cBucketSort
    {
        // Bucket k holds the numbers from smallest + k * size up to the next; each is sorted.
        public static string SortArray(string sSortingNumbers, int sBucketSize, bool bTesting)
        {
            // A size below 1 is rejected before parsing.
            if (sBucketSize < 1)
            {
                return cSortSteps.Invalid.Replace("</h3>", ", size from 1</h3>");
            }
            return cSortSteps.Sort(sSortingNumbers, bTesting, (iArray, Pass) =>
            {
                // Taken as long so x - lMin cannot overflow.
                long lMin = iArray.Min();
                int iPlace = 0;
                // E.g. smallest 3, size 5: 3 to 7 are bucket 0 and 8 to 12 bucket 1; empty buckets
                // never appear.
                foreach (var gBucket in iArray.GroupBy(x => (x - lMin) / sBucketSize).OrderBy(g => g.Key))
                {
                    int[] iBucket = gBucket.OrderBy(x => x).ToArray();
                    // Buckets go back in key order, so the array ends sorted.
                    iBucket.CopyTo(iArray, iPlace);
                    iPlace += iBucket.Length;
                    Pass("Bucket " + string.Join(",", iBucket));
                }
            });
        }
    }
}

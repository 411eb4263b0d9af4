using System.Linq;
using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    public static class cBucketSort
    {
        // Bucket k holds the numbers from smallest + k * size up to the next bucket; each bucket is
        // sorted and shown as a row, then the buckets are read in order.
        public static string SortArray(string sSortingNumbers, int sBucketSize, bool bTesting)
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers);
            if (iArray == null || sBucketSize < 1)
            {
                return cSortSteps.Invalid.Replace("</h3>", " and a bucket size of 1 or more</h3>");
            }
            long lMin = iArray.Min();
            string sRows = cSortSteps.Row("Input", iArray, null);
            int[] iSorted = new int[0];
            foreach (var gBucket in iArray.GroupBy(x => (x - lMin) / sBucketSize).OrderBy(g => g.Key))
            {
                long lFrom = lMin + gBucket.Key * sBucketSize;
                int[] iBucket = gBucket.OrderBy(x => x).ToArray();
                iSorted = iSorted.Concat(iBucket).ToArray();
                sRows += cSortSteps.Row("Bucket " + gBucket.Key + " (" + lFrom + " to " + (lFrom + sBucketSize - 1) + ")", iBucket, null);
            }
            return cSortSteps.Answer("Bucket Sort", sRows, iSorted, bTesting);
        }
    }
}

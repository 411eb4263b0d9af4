using System.Linq;
using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    public static class cBucketSort
    {
        // Bucket k takes the numbers from smallest + k * size on, up to the next bucket; each is
        // sorted and shown as a row, then the buckets are read in order.
        public static string SortArray(string sSortingNumbers, int sBucketSize, bool bTesting)
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers), iSorted = new int[0];
            if (iArray == null || sBucketSize < 1)
            {
                return cSortSteps.Invalid.Replace("</h3>", ", a bucket size from 1</h3>");
            }
            long lMin = iArray.Min();
            string sRows = cSortSteps.Row("Input", iArray, null);
            foreach (var gBucket in iArray.GroupBy(x => (x - lMin) / sBucketSize).OrderBy(g => g.Key))
            {
                int[] iBucket = gBucket.OrderBy(x => x).ToArray();
                iSorted = iSorted.Concat(iBucket).ToArray();
                sRows += cSortSteps.Row("Bucket from " + (lMin + gBucket.Key * sBucketSize), iBucket, null);
            }
            return cSortSteps.Answer("Bucket Sort", sRows, iSorted, bTesting);
        }
    }
}

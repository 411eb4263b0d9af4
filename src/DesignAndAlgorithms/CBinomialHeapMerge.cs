/*
 * Keeps the numbers of two binomial heaps and draws each when set; a merge rebuilds both and
 * unites their roots, optionally handing the result to CBinomialHeapA.
 */
using System.Collections.Generic;
using System.Linq;
using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    // Two binomial heaps, kept as the numbers that build them.
    public static class CBinomialHeapMerge
    {
        /// <summary>
        /// Union links trees in place, so keeping numbers and rebuilding gives fresh trees for each
        /// call.
        /// </summary>
        internal static int[][] My_Heaps = { new int[0], new int[0] };

        // iArrayId 0 and 1 set the heaps, 2 merges them; bToHeapA: CBinomialHeapA keeps the result.
        public static string BinomialHeapMerge(string sSortingNumbers, int iArrayId, bool bToHeapA)
        {
            string sSteps = "";
            List<cHeapTree> Heap(int[] iNumbers) => cHeapTree.Build(iNumbers, false, ref sSteps, false);
            if (iArrayId == 0 || iArrayId == 1)
            {
                int[] iNumbers = CommonClass.ParseNumbers(sSortingNumbers);
                // Bad input empties that heap.
                My_Heaps[iArrayId] = iNumbers ?? new int[0];
                return iNumbers == null ? cSortSteps.Invalid : ClsDrawTreeGraph.Draw("Heap " + (iArrayId + 1), "", Heap(iNumbers));
            }
            // Each heap is built by unions of its own, then both root lists are united.
            var lRoots = cHeapTree.Union(Heap(My_Heaps[0]).Concat(Heap(My_Heaps[1])), ref sSteps);
            CBinomialHeapA.My_Heap = bToHeapA ? lRoots : CBinomialHeapA.My_Heap;
            return ClsDrawTreeGraph.Draw("Merged heap", sSteps, lRoots);
        }

        public static string BinomialHeapMerge()
        {
            // Merges the stored heaps and keeps the result.
            return BinomialHeapMerge("", 2, true);
        }
    }
}

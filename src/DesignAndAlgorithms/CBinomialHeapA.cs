using System.Collections.Generic;
using System.Linq;

namespace DesignAndAlgorithms
{
    // The binomial heap the binomial heap pages build and BinomialHeapModifyElement changes.
    public static class CBinomialHeapA
    {
        internal static List<cHeapTree> My_Heap = new List<cHeapTree>();

        // bShowSteps: each insert is shown with the trees it links (else only the heap built);
        // bKeep: the heap is kept for the calls below.
        public static string BinomialHeap(string sSortingNumbers, bool bShowSteps, bool bKeep)
        {
            List<cHeapTree> lRoots;
            string sAnswer = cHeapTree.Solve(sSortingNumbers, false, bShowSteps, 0, false, out lRoots);
            My_Heap = bKeep && lRoots != null ? lRoots : My_Heap;
            return sAnswer;
        }

        public static string GetBinomialArray()
        {
            return string.Join(",", cHeapTree.Numbers(My_Heap));
        }

        public static sHeapInfo_[] GetBinomialHeap()
        {
            return My_Heap.Select(t => new sHeapInfo_ { MyHeap = t }).ToArray();
        }

        // Lowers key iOldValue, swapping it up past larger parents; bForDelete: to below all, to delete it.
        public static string ModifiyElement(int iOldValue, int iNewValue, bool bForDelete)
        {
            List<cHeapTree> lPath = Find(My_Heap, iOldValue);
            if (lPath == null || iNewValue > iOldValue)
            {
                return "<h3 id=\"Error\">Invalid Input: no key " + iOldValue + " to lower to " + iNewValue + "</h3>";
            }
            string sSteps = "";
            lPath.Last().ivalue = iNewValue;
            for (int i = lPath.Count - 1; i > 0 && iNewValue < lPath[i - 1].ivalue; i--)
            {
                sSteps += "Swap " + iNewValue + " with its parent " + lPath[i - 1].ivalue + "<br/>";
                lPath[i].ivalue = lPath[i - 1].ivalue;
                lPath[i - 1].ivalue = iNewValue;
            }
            return ClsDrawTreeGraph.Draw((bForDelete ? "Delete " + iOldValue + ": its key becomes " : "Lower " + iOldValue + " to ") + iNewValue, sSteps, My_Heap);
        }

        // Takes the root keyed iValue out: the other roots and its children are the heaps to merge.
        public static string DeleteElemet(int iValue)
        {
            cHeapTree My_Root = My_Heap.FirstOrDefault(t => t.ivalue == iValue);
            My_Heap.Remove(My_Root);
            List<cHeapTree> lChildren = My_Root == null ? new List<cHeapTree>() : My_Root.Children;
            CBinomialHeapMerge.My_Heaps = new[] { cHeapTree.Numbers(My_Heap).ToArray(), cHeapTree.Numbers(lChildren).ToArray() };
            return My_Root == null ? "" : ClsDrawTreeGraph.Draw("Its children, the second heap", "", lChildren);
        }

        // The path from a root to the first node keyed iValue, or null.
        private static List<cHeapTree> Find(List<cHeapTree> lTrees, int iValue)
        {
            foreach (cHeapTree t in lTrees)
            {
                List<cHeapTree> lPath = t.ivalue == iValue ? new List<cHeapTree>() : Find(t.Children, iValue);
                if (lPath != null)
                {
                    lPath.Insert(0, t);
                    return lPath;
                }
            }
            return null;
        }
    }
}

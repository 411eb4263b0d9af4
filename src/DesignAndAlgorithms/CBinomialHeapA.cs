using System.Collections.Generic;
using System.Linq;

namespace DesignAndAlgorithms
{
    // The binomial heap BinomialHeapModifyElement changes.
    public static class CBinomialHeapA
    {
        internal static List<cHeapTree> My_Heap = new List<cHeapTree>();

        // bShowSteps: each insert is shown (else the heap built); bKeep: the heap is kept.
        public static string BinomialHeap(string sSortingNumbers, bool bShowSteps, bool bKeep)
        {
            string sAnswer = cHeapTree.Solve(sSortingNumbers, false, bShowSteps, 0, false, out List<cHeapTree> lRoots);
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

        // Lowers a key, swapping it up past larger parents; bForDelete: below all, to delete it.
        public static string ModifiyElement(int iOldValue, int iNewValue, bool bForDelete)
        {
            string sSteps = "";
            if (iNewValue > iOldValue || !My_Heap.Any(t => Lower(t, iOldValue, iNewValue, ref sSteps)))
            {
                return "<h3 id=\"Error\">Invalid Input: no key " + iOldValue + " to lower to " + iNewValue + "</h3>";
            }
            return ClsDrawTreeGraph.Draw((bForDelete ? "Delete " + iOldValue + ": its key becomes " : "Lower " + iOldValue + " to ") + iNewValue, sSteps, My_Heap);
        }

        // The other roots and the children of root iValue are the heaps to merge.
        public static string DeleteElemet(int iValue)
        {
            cHeapTree My_Root = My_Heap.FirstOrDefault(t => t.ivalue == iValue) ?? new cHeapTree();
            string sAnswer = My_Heap.Remove(My_Root) ? "<h4>Root " + iValue + " goes, its children are merged back</h4>" : "";
            CBinomialHeapMerge.My_Heaps = new[] { cHeapTree.Numbers(My_Heap), cHeapTree.Numbers(My_Root.Children) };
            return sAnswer;
        }

        // Whether key iOldValue is under t; if so it is lowered and swapped up.
        private static bool Lower(cHeapTree t, int iOldValue, int iNewValue, ref string sSteps)
        {
            if (t.ivalue == iOldValue)
            {
                t.ivalue = iNewValue;
                return true;
            }
            foreach (cHeapTree c in t.Children)
            {
                if (Lower(c, iOldValue, iNewValue, ref sSteps))
                {
                    if (c.ivalue < t.ivalue)
                    {
                        sSteps += "Swap " + iNewValue + " with its parent " + t.ivalue + "<br/>";
                        c.ivalue = t.ivalue;
                        t.ivalue = iNewValue;
                    }
                    return true;
                }
            }
            return false;
        }
    }
}

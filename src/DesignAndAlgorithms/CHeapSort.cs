using System;
using System.Collections.Generic;
using System.Linq;

namespace DesignAndAlgorithms
{
    // Binary max or min heaps; a step is a row: its title, the heap as a tree, the array.
    public static class CHeapSort
    {
        // The heap that GenerateHeap builds and the changes work on.
        private static List<int> My_Heap = new List<int>();
        private static bool My_IsMaxHeap = true;

        // A max heap sorts ascending, a min heap descending.
        public static string HeapSort(string sSortingNumbers, bool isMaxHeap, bool bTesting)
        {
            return cSortSteps.Sort(sSortingNumbers, bTesting, (iArray, Pass) =>
                Build(iArray, isMaxHeap, iArray.Length, Pass));
        }

        public static string GenerateHeap(string sSortingNumbers, bool isMaxHeap)
        {
            My_IsMaxHeap = isMaxHeap;
            return cSortSteps.Sort(sSortingNumbers, false, (iArray, Pass) =>
            {
                Build(iArray, isMaxHeap, 0, Pass);
                My_Heap = iArray.ToList();
            }, "Heap");
        }

        public static string InsertElement(int iValue)
        {
            My_Heap.Add(iValue);
            return Change(My_Heap.Count - 1, iValue, "Insert " + iValue);
        }

        public static string DeleteElement(int iValue)
        {
            return Change(My_Heap.IndexOf(iValue), null, "Delete " + iValue);
        }

        public static string ModifyHeapElement(int iOldValue, int iNewValue)
        {
            return Change(My_Heap.IndexOf(iOldValue), iNewValue, "Change " + iOldValue + " to " + iNewValue);
        }

        // Builds the heap and moves its root behind it.
        public static string ExtractMaxElement(string sSortingNumbers, bool isMaxHeap)
        {
            return cSortSteps.Sort(sSortingNumbers, false, (iArray, Pass) =>
                Build(iArray, isMaxHeap, 1, Pass), "Root last");
        }

        // Sets place i to iNewValue (null: deletes it), then heapifies, which sifts it up or down.
        private static string Change(int i, int? iNewValue, string sTitle)
        {
            if (i < 0)
            {
                return "<h3 id=\"Error\">Invalid Input: not in the heap</h3>";
            }
            int[] iBefore = My_Heap.ToArray();
            My_Heap[i] = iNewValue ?? My_Heap.Last();
            if (iNewValue == null)
            {
                My_Heap.RemoveAt(My_Heap.Count - 1);
            }
            Build(My_Heap, My_IsMaxHeap, 0, s => { });
            string sRow = cSortSteps.Row(sTitle + Tree(My_Heap, My_Heap.Count), My_Heap.ToArray(), iBefore);
            return cSortSteps.Answer(sRow, My_Heap.ToArray(), false, "Heap");
        }

        // Heapifies each parent from the last up, then iExtracts times (n - 1 at most) moves the root behind.
        private static void Build(IList<int> iHeap, bool bMax, int iExtracts, Action<string> Pass)
        {
            for (int i = iHeap.Count / 2 - 1; i >= 0; i--)
            {
                int iValue = iHeap[i];
                SiftDown(iHeap, i, iHeap.Count, bMax);
                Pass("Heapify at " + iValue + Tree(iHeap, iHeap.Count));
            }
            for (int n = iHeap.Count - 1; n > 0 && n >= iHeap.Count - iExtracts; n--)
            {
                (iHeap[0], iHeap[n]) = (iHeap[n], iHeap[0]);
                SiftDown(iHeap, 0, n, bMax);
                Pass("Root " + iHeap[n] + " to place " + (n + 1) + Tree(iHeap, n));
            }
        }

        // The first iSize numbers as nested lists, from place i down.
        private static string Tree(IList<int> lHeap, int iSize, int i = 0)
        {
            return i < iSize ? "<ul><li>" + lHeap[i] + Tree(lHeap, iSize, 2 * i + 1)
                + Tree(lHeap, iSize, 2 * i + 2) + "</li></ul>" : "";
        }

        private static void SiftDown(IList<int> lHeap, int i, int iSize, bool bMax)
        {
            int iBest = i;
            for (int c = 2 * i + 1; c <= 2 * i + 2 && c < iSize; c++)
            {
                iBest = cSortSteps.After(lHeap[c], lHeap[iBest], bMax) ? c : iBest;
            }
            if (iBest != i)
            {
                (lHeap[i], lHeap[iBest]) = (lHeap[iBest], lHeap[i]);
                SiftDown(lHeap, iBest, iSize, bMax);
            }
        }
    }
}

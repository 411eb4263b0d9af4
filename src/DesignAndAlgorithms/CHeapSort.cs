using System;
using System.Collections.Generic;
using System.Linq;
using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    // Binary max or min heaps; a step shows the array (moved numbers in bold) and the heap as a tree.
    public static class CHeapSort
    {
        // The heap GenerateHeap built, which InsertElement, DeleteElement and ModifyHeapElement change.
        private static List<int> My_Heap = new List<int>();
        private static bool My_IsMaxHeap = true;

        // n - 1 times the root goes behind the heap and the rest is heapified: a max heap sorts
        // ascending, a min heap descending.
        public static string HeapSort(string sSortingNumbers, bool isMaxHeap, bool bTesting)
        {
            List<int> lHeap = new List<int>();
            string sSteps = Build(sSortingNumbers, isMaxHeap, lHeap);
            for (int n = lHeap.Count - 1; n > 0; n--)
            {
                sSteps += Step("Root " + lHeap[0] + " to place " + (n + 1), lHeap, () =>
                {
                    (lHeap[0], lHeap[n]) = (lHeap[n], lHeap[0]);
                    SiftDown(lHeap, 0, n, isMaxHeap);
                }, n);
            }
            string sSorted = string.Join(",", lHeap);
            return sSteps == null ? cSortSteps.Invalid : bTesting ? sSorted : sSteps + "<h3>Sorted: " + sSorted + "</h3>";
        }

        public static string GenerateHeap(string sSortingNumbers, bool isMaxHeap)
        {
            My_Heap = new List<int>();
            My_IsMaxHeap = isMaxHeap;
            return Build(sSortingNumbers, isMaxHeap, My_Heap) ?? cSortSteps.Invalid;
        }

        public static string InsertElement(int iValue)
        {
            My_Heap.Add(iValue);
            return Change(My_Heap.Count - 1, iValue, "Insert " + iValue + " last, sift it up");
        }

        public static string DeleteElement(int iValue)
        {
            return Change(My_Heap.IndexOf(iValue), null, "Delete " + iValue + ": the last number takes its place");
        }

        public static string ModifyHeapElement(int iOldValue, int iNewValue)
        {
            return Change(My_Heap.IndexOf(iOldValue), iNewValue, "Change " + iOldValue + " to " + iNewValue);
        }

        // Builds the heap and takes out its root, the largest (smallest for a min heap).
        public static string ExtractMaxElement(string sSortingNumbers, bool isMaxHeap)
        {
            List<int> lHeap = new List<int>();
            string sSteps = Build(sSortingNumbers, isMaxHeap, lHeap);
            return sSteps == null ? cSortSteps.Invalid : sSteps + "<h3>Root: " + lHeap[0] + "</h3>" + Step("The last number takes the root", lHeap, () =>
            {
                lHeap[0] = lHeap.Last();
                lHeap.RemoveAt(lHeap.Count - 1);
                SiftDown(lHeap, 0, lHeap.Count, isMaxHeap);
            });
        }

        // Sets place i of the kept heap to iNewValue (null: deletes it), then sifts it up or down.
        private static string Change(int i, int? iNewValue, string sTitle)
        {
            return i < 0 ? "<h3 id=\"Error\">Invalid Input: not in the heap</h3>" : Step(sTitle, My_Heap, () =>
            {
                My_Heap[i] = iNewValue ?? My_Heap.Last();
                if (iNewValue == null)
                {
                    My_Heap.RemoveAt(My_Heap.Count - 1);
                }
                if (i < My_Heap.Count)
                {
                    SiftDown(My_Heap, SiftUp(My_Heap, i), My_Heap.Count, My_IsMaxHeap);
                }
            });
        }

        // Heapifies each parent from the last one up to the root; null if the numbers are unreadable.
        private static string Build(string sSortingNumbers, bool bMax, List<int> lHeap)
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers);
            if (iArray == null)
            {
                return null;
            }
            lHeap.AddRange(iArray);
            string sSteps = Step("Start", lHeap, () => { });
            for (int i = lHeap.Count / 2 - 1; i >= 0; i--)
            {
                sSteps += Step("Heapify at " + lHeap[i], lHeap, () => SiftDown(lHeap, i, lHeap.Count, bMax));
            }
            return sSteps;
        }

        // Makes the change, then shows the array and its first iSize numbers (all when -1) as a tree.
        private static string Step(string sTitle, List<int> lHeap, Action aChange, int iSize = -1)
        {
            int[] iBefore = lHeap.ToArray();
            aChange();
            return "<h4>" + sTitle + "</h4><table border=\"1\">" + cSortSteps.Row("Array", lHeap.ToArray(), iBefore)
                + "</table><ul>" + Tree(lHeap, iSize < 0 ? lHeap.Count : iSize, 0) + "</ul>";
        }

        private static string Tree(List<int> lHeap, int iSize, int i)
        {
            string sChildren = 2 * i + 1 < iSize ? "<ul>" + Tree(lHeap, iSize, 2 * i + 1) + Tree(lHeap, iSize, 2 * i + 2) + "</ul>" : "";
            return i < iSize ? "<li>" + lHeap[i] + sChildren + "</li>" : "";
        }

        private static int SiftUp(List<int> lHeap, int i)
        {
            for (; i > 0 && (My_IsMaxHeap ? lHeap[i] > lHeap[(i - 1) / 2] : lHeap[i] < lHeap[(i - 1) / 2]); i = (i - 1) / 2)
            {
                (lHeap[i], lHeap[(i - 1) / 2]) = (lHeap[(i - 1) / 2], lHeap[i]);
            }
            return i;
        }

        private static void SiftDown(List<int> lHeap, int i, int iSize, bool bMax)
        {
            int iBest = i;
            for (int c = 2 * i + 1; c <= 2 * i + 2 && c < iSize; c++)
            {
                iBest = (bMax ? lHeap[c] > lHeap[iBest] : lHeap[c] < lHeap[iBest]) ? c : iBest;
            }
            if (iBest != i)
            {
                (lHeap[i], lHeap[iBest]) = (lHeap[iBest], lHeap[i]);
                SiftDown(lHeap, iBest, iSize, bMax);
            }
        }
    }
}

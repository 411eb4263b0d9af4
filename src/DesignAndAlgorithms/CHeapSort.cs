using System;
using System.Collections.Generic;
using System.Linq;
using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    // Binary max or min heaps. A step shows the array (moved numbers in bold) and the heap as a tree.
    public static class CHeapSort
    {
        // The heap GenerateHeap built; InsertElement, DeleteElement and ModifyHeapElement change it.
        private static List<int> My_Heap = new List<int>();
        private static bool My_IsMaxHeap = true;

        // Builds the heap, then n - 1 times moves its root behind it and heapifies the rest: a max
        // heap sorts ascending, a min heap descending.
        public static string HeapSort(string sSortingNumbers, bool isMaxHeap, bool bTesting)
        {
            List<int> lHeap = new List<int>();
            string sSteps = Build(sSortingNumbers, isMaxHeap, lHeap);
            for (int iSize = lHeap.Count - 1; iSize > 0; iSize--)
            {
                sSteps += Step("Root " + lHeap[0] + " to place " + (iSize + 1), lHeap, () =>
                {
                    Swap(lHeap, 0, iSize);
                    SiftDown(lHeap, 0, iSize, isMaxHeap);
                }, iSize);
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
            return Step("Insert " + iValue + " last, sift it up", My_Heap, () =>
            {
                My_Heap.Add(iValue);
                SiftUp(My_Heap, My_Heap.Count - 1, My_IsMaxHeap);
            });
        }

        public static string DeleteElement(int iValue)
        {
            return Change(iValue, null, "Delete " + iValue + ": the last number takes its place, sifts");
        }

        public static string ModifyHeapElement(int iOldValue, int iNewValue)
        {
            return Change(iOldValue, iNewValue, "Change " + iOldValue + " to " + iNewValue + ", sift it");
        }

        // Builds the heap and takes out its root, the largest (smallest for a min heap).
        public static string ExtractMaxElement(string sSortingNumbers, bool isMaxHeap)
        {
            List<int> lHeap = new List<int>();
            string sSteps = Build(sSortingNumbers, isMaxHeap, lHeap);
            return sSteps == null ? cSortSteps.Invalid : sSteps + "<h3>Root: " + lHeap[0] + "</h3>" + Step("The last number takes the root, sifts down", lHeap, () =>
            {
                lHeap[0] = lHeap.Last();
                lHeap.RemoveAt(lHeap.Count - 1);
                SiftDown(lHeap, 0, lHeap.Count, isMaxHeap);
            });
        }

        // Deletes (iNewValue null) or changes iValue in the kept heap, then sifts up or down there.
        private static string Change(int iValue, int? iNewValue, string sTitle)
        {
            int i = My_Heap.IndexOf(iValue);
            return i < 0 ? "<h3 id=\"Error\">Invalid Input: " + iValue + " is not in the heap</h3>" : Step(sTitle, My_Heap, () =>
            {
                My_Heap[i] = iNewValue ?? My_Heap.Last();
                if (iNewValue == null)
                {
                    My_Heap.RemoveAt(My_Heap.Count - 1);
                }
                if (i < My_Heap.Count)
                {
                    SiftDown(My_Heap, SiftUp(My_Heap, i, My_IsMaxHeap), My_Heap.Count, My_IsMaxHeap);
                }
            });
        }

        // Heapifies each parent from the last up to the root, a step each; null if unreadable.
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

        // Makes the change and shows the array and the first iSize numbers (all when -1) as a tree.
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

        private static int SiftUp(List<int> lHeap, int i, bool bMax)
        {
            for (; i > 0 && (bMax ? lHeap[i] > lHeap[(i - 1) / 2] : lHeap[i] < lHeap[(i - 1) / 2]); i = (i - 1) / 2)
            {
                Swap(lHeap, i, (i - 1) / 2);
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
                Swap(lHeap, i, iBest);
                SiftDown(lHeap, iBest, iSize, bMax);
            }
        }

        private static void Swap(List<int> lHeap, int i, int j)
        {
            int iTemp = lHeap[i];
            lHeap[i] = lHeap[j];
            lHeap[j] = iTemp;
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    /// <summary>
    /// Binary max or min heaps: heap sort, extracting the root, and a kept heap that the add, delete
    /// and modify page changes. A step shows the array (moved numbers in bold) and the tree.
    /// </summary>
    public static class CHeapSort
    {
        // The heap GenerateHeap built, changed by InsertElement, DeleteElement and ModifyHeapElement.
        private static List<int> My_Heap = new List<int>();
        private static bool My_IsMaxHeap = true;

        // Builds the heap, then n - 1 times moves the root behind the heap and heapifies the rest:
        // a max heap sorts ascending, a min heap descending.
        public static string HeapSort(string sSortingNumbers, bool isMaxHeap, bool bTesting)
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers);
            if (iArray == null)
            {
                return cSortSteps.Invalid;
            }
            List<int> lHeap = iArray.ToList();
            string sSteps = Build(lHeap, isMaxHeap);
            for (int iSize = lHeap.Count - 1; iSize > 0; iSize--)
            {
                int[] iBefore = lHeap.ToArray();
                Swap(lHeap, 0, iSize);
                SiftDown(lHeap, 0, iSize, isMaxHeap);
                sSteps += Step("Root " + lHeap[iSize] + " to place " + (iSize + 1) + ", heapify the rest", lHeap, iSize, iBefore);
            }
            string sSorted = string.Join(",", lHeap);
            return bTesting ? sSorted : "<h3>Heap Sort</h3>" + sSteps + "<h3>Sorted: " + sSorted + "</h3>";
        }

        public static string GenerateHeap(string sSortingNumbers, bool isMaxHeap)
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers);
            if (iArray == null)
            {
                return cSortSteps.Invalid;
            }
            My_Heap = iArray.ToList();
            My_IsMaxHeap = isMaxHeap;
            return "<h3>Build the " + (isMaxHeap ? "max" : "min") + " heap</h3>" + Build(My_Heap, isMaxHeap);
        }

        public static string InsertElement(int iValue)
        {
            int[] iBefore = My_Heap.ToArray();
            My_Heap.Add(iValue);
            SiftUp(My_Heap, My_Heap.Count - 1, My_IsMaxHeap);
            return Step("Insert " + iValue + ": add it last and sift it up", My_Heap, My_Heap.Count, iBefore);
        }

        public static string DeleteElement(int iValue)
        {
            return Change(iValue, null, "Delete " + iValue + ": the last number takes its place and sifts up or down");
        }

        public static string ModifyHeapElement(int iOldValue, int iNewValue)
        {
            return Change(iOldValue, iNewValue, "Change " + iOldValue + " to " + iNewValue + " and sift it up or down");
        }

        // Builds the heap and takes its root (the largest, or the smallest of a min heap) out.
        public static string ExtractMaxElement(string sSortingNumbers, bool isMaxHeap)
        {
            int[] iArray = CommonClass.ParseNumbers(sSortingNumbers);
            if (iArray == null)
            {
                return cSortSteps.Invalid;
            }
            List<int> lHeap = iArray.ToList();
            string sSteps = Build(lHeap, isMaxHeap);
            int iRoot = lHeap[0];
            int[] iBefore = lHeap.ToArray();
            lHeap[0] = lHeap[lHeap.Count - 1];
            lHeap.RemoveAt(lHeap.Count - 1);
            SiftDown(lHeap, 0, lHeap.Count, isMaxHeap);
            return sSteps + Step("Extract " + iRoot + ": the last number takes the root and sifts down", lHeap, lHeap.Count, iBefore)
                + "<h3>" + (isMaxHeap ? "Maximum" : "Minimum") + ": " + iRoot + "</h3>";
        }

        // Deletes (iNewValue null) or changes the kept heap's iValue, then restores the heap around it.
        private static string Change(int iValue, int? iNewValue, string sTitle)
        {
            int i = My_Heap.IndexOf(iValue);
            if (i < 0)
            {
                return "<h3 id=\"Error\">Invalid Input: " + iValue + " is not in the heap</h3>";
            }
            int[] iBefore = My_Heap.ToArray();
            My_Heap[i] = iNewValue ?? My_Heap[My_Heap.Count - 1];
            if (iNewValue == null)
            {
                My_Heap.RemoveAt(My_Heap.Count - 1);
            }
            if (i < My_Heap.Count)
            {
                SiftDown(My_Heap, SiftUp(My_Heap, i, My_IsMaxHeap), My_Heap.Count, My_IsMaxHeap);
            }
            return Step(sTitle, My_Heap, My_Heap.Count, iBefore);
        }

        // Heapifies every parent from the last one up to the root, a step each.
        private static string Build(List<int> lHeap, bool bMax)
        {
            string sSteps = Step("Start", lHeap, lHeap.Count, null);
            for (int i = lHeap.Count / 2 - 1; i >= 0; i--)
            {
                int[] iBefore = lHeap.ToArray();
                SiftDown(lHeap, i, lHeap.Count, bMax);
                sSteps += Step("Heapify at place " + (i + 1) + " (" + iBefore[i] + ")", lHeap, lHeap.Count, iBefore);
            }
            return sSteps;
        }

        private static string Step(string sTitle, List<int> lHeap, int iSize, int[] iBefore)
        {
            return "<h4>" + sTitle + "</h4><table border=\"1\">" + cSortSteps.Row("Array", lHeap.ToArray(), iBefore) + "</table><ul>" + Tree(lHeap, iSize, 0) + "</ul>";
        }

        // The first iSize numbers as a tree of nested lists, from place i down.
        private static string Tree(List<int> lHeap, int iSize, int i)
        {
            if (i >= iSize)
            {
                return "";
            }
            string sChildren = Tree(lHeap, iSize, 2 * i + 1) + Tree(lHeap, iSize, 2 * i + 2);
            return "<li>" + lHeap[i] + (sChildren == "" ? "" : "<ul>" + sChildren + "</ul>") + "</li>";
        }

        private static bool Above(int a, int b, bool bMax)
        {
            return bMax ? a > b : a < b;
        }

        private static int SiftUp(List<int> lHeap, int i, bool bMax)
        {
            for (; i > 0 && Above(lHeap[i], lHeap[(i - 1) / 2], bMax); i = (i - 1) / 2)
            {
                Swap(lHeap, i, (i - 1) / 2);
            }
            return i;
        }

        private static void SiftDown(List<int> lHeap, int i, int iSize, bool bMax)
        {
            while (true)
            {
                int iBest = i;
                for (int c = 2 * i + 1; c <= 2 * i + 2 && c < iSize; c++)
                {
                    if (Above(lHeap[c], lHeap[iBest], bMax))
                    {
                        iBest = c;
                    }
                }
                if (iBest == i)
                {
                    return;
                }
                Swap(lHeap, i, iBest);
                i = iBest;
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

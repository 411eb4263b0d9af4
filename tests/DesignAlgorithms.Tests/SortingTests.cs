/*
 * Drives the sort and heap pages through Site.Call and the sort classes directly. Each test checks
 * sorted output, heap shapes, error markup for unreadable input, and pages refilled from a cookie
 * or query string. The heap-change calls build on the heap left by the previous call.
 */
using System;
using DesignAndAlgorithms;
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class SortingTests
    {
        [Fact]
        public void SortPagesSortThroughTheSite()
        {
            foreach (string sPage in new[] { "bubbleSort", "CountingSort", "InsertionSort", "QuickSort", "RadixSort", "SelectionSort", "ShellSort" })
            {
                Assert.Contains("Sorted: 1,3,5,8</h3>", Site.Call(sPage, "GenerateMatrix", new { sSortingNumbers = "5,3,8,1" }));
            }
            // bucketSort also needs a bucket size. HeapSort with solution type 2 returns the
            // numbers largest first.
            Assert.Contains("Sorted: 1,3,5,8</h3>", Site.Call("bucketSort", "GenerateMatrix", new { sSortingNumbers = "5,3,8,1", sBucketSize = 3 }));
            Assert.Contains("Sorted: 8,5,3,1</h3>", Site.Call("HeapSort", "GenerateMatrix", new { sSortingNumbers = "5,3,8,1", sSolutionType = 2 }));
        }

        [Fact]
        public void HeapPagesBuildChangeAndExtract()
        {
            // Heapifying 5,3,8,1 swaps 5 with its larger child 8, giving 8,3,5,1, so 8 is the root
            // and 3 its first child.
            Assert.Contains("<ul><li>8<ul><li>3", Site.Call("HeapExtractMaxMin", "GenerateHeapMatrix", new { sSortingNumbers = "5,3,8,1", iSolutionType = 1 }));
            Assert.Contains("<ul><li>8<ul><li>3", Site.Call("HeapAddDeleteModifyElement", "GenerateHeapMatrix", new { sSortingNumbers = "5,3,8,1", iSolutionType = 1 }));
            Func<int, int, int, string> Change = (iType, iValue, iNew) => Site.Call("HeapAddDeleteModifyElement", "GenerateMatrix", new { iSelectedType = iType, iCurrentValue = iValue, iModifyValue = iNew });
            // Type 1 adds 9, which rises above 8. Type 2 then deletes that 9, restoring 8 as the
            // root. Type 3 changes 1 to 10, which becomes the root. Each call depends on the heap
            // left by the one before.
            Assert.Contains("<ul><li>9<ul><li>8", Change(1, 9, 0));
            Assert.Contains("<ul><li>8<ul><li>3", Change(2, 9, 0));
            Assert.Contains("<ul><li>10<ul><li>8", Change(3, 1, 10));
            Assert.Contains("not in the heap", Change(2, 77, 0));
            Assert.Contains("Root last: 3,5,8,1</h3>", Site.Call("HeapExtractMaxMin", "GenerateMatrix", new { sSortingNumbers = "5,3,8,1", sSolutionType = 2 }));
        }

        [Fact]
        public void SortsKeepDuplicatesAndNegativesAndRefuseUnreadable()
        {
            // The same ten sorters are held as functions, so one loop checks them all on the same
            // inputs.
            Func<string, string>[] aSorts =
            {
                s => cBubbleSort.SortArray(s, 1, true), s => cInsertionSort.SortArray(s, 1, true), s => cSelectionSort.SortArray(s, true),
                s => cShellSort.SortArray(s, true), s => cQuickSort.SortArray(s, true), s => cQuickSort2.SortArray(s),
                s => cCountingSort.SortArray(s, true), s => cRadixSort.SortArrayNew2(s, true), s => cBucketSort.SortArray(s, 3, true),
                s => CHeapSort.HeapSort(s, true, true)
            };
            foreach (Func<string, string> Sort in aSorts)
            {
                // The duplicate 3s and the negative numbers must both survive the sort.
                Assert.Equal("-10,-2,0,3,3,125", Sort("3,-10,3,0,-2,125"));
                Assert.Equal("7", Sort("7"));
                Assert.Contains("id=\"Error\"", Sort("5,x"));
                Assert.Contains("id=\"Error\"", Sort(""));
            }
            // Passing 2 instead of 1 makes insertion sort return the numbers largest first.
            Assert.Equal("125,3,3,0,-2,-10", cInsertionSort.SortArray("3,-10,3,0,-2,125", 2, true));
            Assert.Contains("id=\"Error\"", cBucketSort.SortArray("5,3", 0, true));
            Assert.Contains("id=\"Error\"", cCountingSort.SortArray("0,5000", true));
        }

        [Fact]
        public void PagesRefillFromTheirCookieAndQuiz()
        {
            // The numbers come back from the BUBBLE cookie on a plain GET. For HeapSort they come
            // from the query string, where the part after "_" is the solution type.
            Assert.Contains("SetLastNumber('4,2');", Site.Get("bubbleSort.aspx", "BUBBLE=SORTNUMER=4,2"));
            Assert.Contains("GenerateMatrixHeap('9,2','2');", Site.Get("HeapSort.aspx?HeapSort=9,2_2"));
        }
    }
}

/*
 * Checks the heap pages by the link and root lines they print. The modify and merge pages keep
 * their heap between calls, so those calls must run in the order shown.
 */
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class BinomialAndFibonacciHeapTests
    {
        private static string Heap(string sPage, string sNumbers)
        {
            return Site.Call(sPage, "GenerateMatrix", new { sSortingNumbers = sNumbers });
        }

        private static string Change(int iSelectedType, int iCurrentValue, int iModifyValue)
        {
            return Site.Call("BinomialHeapModifyElement", "GenerateMatrix", new { iSelectedType, iCurrentValue, iModifyValue });
        }

        [Fact]
        public void HeapPagesLinkEqualDegreesAndExtractInOrder()
        {
            // The larger root is linked under the smaller: 1 first takes 8, then the degree-1 tree
            // rooted at 3.
            Assert.Contains("Link 8 under 1<br/>Link 3 under 1<br/>Roots: 1 (degree 2)", Heap("CBinomialHeap", "5,3,8,1"));
            Assert.EndsWith("Order of extraction: 1,3,3,8</h3>", Heap("BinomialHeapFull", "8,3,1,3"));
            Assert.EndsWith("Order of extraction: 1,3,3,8</h3>", Heap("FibonacciTree", "8,3,1,3"));
            // After 1 is removed, 7 goes under 3, then 9 under the other 3, and the two degree-1
            // trees join under 3, leaving 6 alone.
            Assert.Contains("Extract the minimum 1</h4>Link 7 under 3<br/>Link 9 under 3<br/>Link 3 under 3<br/>Roots: 6 (degree 0), 3 (degree 2)", Heap("Fibonacciheap", "7,3,9,3,1,6"));
            Assert.Contains("id=\"Error\"", Heap("BinomialHeapFull", "5,x"));
        }

        [Fact]
        public void ModifyPageInsertsLowersAndDeletes()
        {
            Assert.Contains("Roots: 1 (degree 2)", Site.Call("BinomialHeapModifyElement", "GenerateHeapMatrix", new { sSortingNumbers = "5,3,8,1" }));
            // Each Change works on the heap left by the call before it. Type 1 inserts, and type 3
            // lowers a value, which then rises past its parent. A value that is not present, such
            // as 42, is an error.
            Assert.Contains("Roots: 0 (degree 0), 1 (degree 2)", Change(1, 0, 0));
            Assert.Contains("Swap -5 with its parent 1<br/>Roots: 0 (degree 0), -5 (degree 2)", Change(3, 8, -5));
            Assert.Contains("Link 0 under -5<br/>Roots: -5 (degree 2)<ul><li>-5<ul><li>3<ul></ul></li><li>0<ul><li>1", Change(2, 5, 0));
            Assert.Contains("id=\"Error\"", Change(3, 42, 0));
        }

        [Fact]
        public void MergePageMergesHeapsOfDifferentSizes()
        {
            Site.Call("MergBinomialHeap", "GenerateMatrix", new { sSortingNumbers = "4,9,2", iArrayId = 0 });
            Site.Call("MergBinomialHeap", "GenerateMatrix", new { sSortingNumbers = "6,1,3,8,5", iArrayId = 1 });
            Assert.Contains("Link 5 under 2<br/>Link 4 under 2<br/>Link 2 under 1<br/>Roots: 1 (degree 3)", Site.Call("MergBinomialHeap", "GenerateMatrix", new { sSortingNumbers = "", iArrayId = 2 }));
        }
    }
}

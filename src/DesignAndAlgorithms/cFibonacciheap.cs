namespace DesignAndAlgorithms
{
    public static class cFibonacciheap
    {
        // bShowSteps: each insert is shown; bExtractMin: then the minimum is taken out.
        public static string FibonacciHeap(string sSortingNumbers, bool bShowSteps, bool bExtractMin)
        {
            return cHeapTree.Solve(sSortingNumbers, true, bShowSteps, bExtractMin ? 1 : 0, false, out _);
        }
    }
}

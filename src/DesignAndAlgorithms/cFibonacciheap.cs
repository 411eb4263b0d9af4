namespace DesignAndAlgorithms
{
    public static class cFibonacciheap
    {
        // Inserts the numbers into the root list (bShowSteps: each insert shown), then bExtractMin
        // takes out the minimum and consolidates the roots.
        public static string FibonacciHeap(string sSortingNumbers, bool bShowSteps, bool bExtractMin)
        {
            return cHeapTree.Solve(sSortingNumbers, true, bShowSteps, bExtractMin ? 1 : 0, false, out _);
        }
    }
}

namespace DesignAndAlgorithms
{
    public static class CFibonacciFullSolution
    {
        // A Fibonacci heap built, then its minimum extracted until it is empty.
        public static string BinomialHeap(string sSortingNumbers, bool bTesting)
        {
            return cHeapTree.Solve(sSortingNumbers, true, true, int.MaxValue, bTesting, out _);
        }
    }
}

/*
 * Builds a Fibonacci heap, roots only, and extracts every minimum, consolidating the roots each
 * time.
 */
namespace DesignAndAlgorithms
{
    public static class CFibonacciFullSolution
    {
        public static string BinomialHeap(string sSortingNumbers, bool bTesting)
        {
            return cHeapTree.Solve(sSortingNumbers, true, true, int.MaxValue, bTesting, out _);
        }
    }
}

/*
 * Builds a binomial heap from the numbers and extracts every minimum in turn, showing each step.
 */
namespace DesignAndAlgorithms
{
    public static class CBinomialHeapFullSolution
    {
        public static string BinomialHeap(string sSortingNumbers, bool bTesting)
        {
            return cHeapTree.Solve(sSortingNumbers, false, true, int.MaxValue, bTesting, out _);
        }
    }
}

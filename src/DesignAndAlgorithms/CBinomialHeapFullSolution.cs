namespace DesignAndAlgorithms
{
    public static class CBinomialHeapFullSolution
    {
        // A binomial heap built, then its minimum extracted until it is empty.
        public static string BinomialHeap(string sSortingNumbers, bool bTesting)
        {
            return cHeapTree.Solve(sSortingNumbers, false, true, int.MaxValue, bTesting, out _);
        }
    }
}

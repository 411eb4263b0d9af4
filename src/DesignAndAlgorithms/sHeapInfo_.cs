namespace DesignAndAlgorithms
{
    // A root of the binomial heap CBinomialHeapA keeps.
    public struct sHeapInfo_
    {
        public cHeapTree MyHeap;
    }
}

namespace ElementaryB
{
    /// <summary>
    /// LCM of whole numbers "4,6,10" with the working of cHCF.
    /// </summary>
    public class cLCM
    {
        public string FindLCM(string sNumbers, int iQuestionId, bool bTesting, bool bPrimeFactors)
        {
            return cHCF.Solve(sNumbers, bTesting, bPrimeFactors, true);
        }
    }
}

namespace ElementaryB
{
    /// <summary>
    /// LCM of whole numbers given as "4,6,10", with the working of cHCF; an iQuestionId above 0 numbers the
    /// question in the heading.
    /// </summary>
    public class cLCM
    {
        public string FindLCM(string sNumbers, int iQuestionId, bool bTesting, bool bPrimeFactors)
        {
            return cHCF.Solve(sNumbers, bTesting, bPrimeFactors, true, iQuestionId > 0 ? "Question " + iQuestionId + ": " : "");
        }
    }
}

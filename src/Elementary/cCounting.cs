using System;
using System.Linq;
using MathAlgoLibrary;

namespace Elementary
{
    // Counting worksheet: the numbers from a start to an end (down when the end is smaller), ten a row,
    // some left blank to fill in.
    public class cCounting
    {
        private int[] My_Answers = new int[0];

        public string GenerateMatrix(int iStartNumber, int iEndingNumber)
        {
            long lCount = Math.Abs((long)iEndingNumber - iStartNumber) + 1;
            string sError = cWorksheet.Check(1, lCount, 1000000000, Math.Min(iStartNumber, iEndingNumber), Math.Max(iStartNumber, iEndingNumber));
            if (sError != null)
            {
                return sError;
            }
            int[] iNumbers = Enumerable.Range(0, (int)lCount).Select(i => iStartNumber + (iStartNumber <= iEndingNumber ? i : -i)).ToArray();
            bool[] bBlank = cWorksheet.Blanks(cTestYourSelf.Rnd(), iNumbers.Length);
            My_Answers = iNumbers.Where((iNumber, i) => bBlank[i]).ToArray();
            return cWorksheet.Table("Fill in the missing numbers", false,
                iNumbers.Select((iNumber, i) => new { oCell = bBlank[i] ? cWorksheet.Blank : (object)iNumber, i }).GroupBy(o => o.i / 10, o => o.oCell));
        }

        public int[] GetCountingAnswer()
        {
            return My_Answers;
        }
    }
}

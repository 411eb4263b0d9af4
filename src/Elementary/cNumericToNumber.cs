/*
 * Turns whole numbers into English words for a worksheet, either every number in a range or random
 * ones, and keeps the numbers themselves as answers.
 */
using System.Linq;
using MathAlgoLibrary;

namespace Elementary
{
    // Numbers in words worksheet: the numbers of a range, or random ones in a range, written in words
    // for the user to write in figures.
    public class cNumericToNumber
    {
        private static readonly string[] sOnes = ("zero one two three four five six seven eight nine ten eleven twelve thirteen fourteen fifteen"
            + " sixteen seventeen eighteen nineteen").Split(' ');
        /// <summary>
        /// Indexed by the tens digit; entries 0 and 1 are never read, because numbers below 20 come
        /// from sOnes.
        /// </summary>
        private static readonly string[] sTens = "- - twenty thirty forty fifty sixty seventy eighty ninety".Split(' ');
        private int[] My_Answers = new int[0];

        public string GenerateMatrix(int iStartNumber, int iEndingNumber)
        {
            // One row of all the numbers: the count must be 1 to 10000 and the start no larger
            // than the end.
            string sError = cWorksheet.Check(1, (long)iEndingNumber - iStartNumber + 1, 1000000000, iStartNumber, iEndingNumber);
            return sError ?? Worksheet(Enumerable.Range(iStartNumber, iEndingNumber - iStartNumber + 1).ToArray());
        }

        public string GenerateMatrixForRandom(int iQuestion, int iMinRange, int iMaxRange)
        {
            string sError = cWorksheet.Check(1, iQuestion, 1000000000, iMinRange, iMaxRange);
            return sError ?? Worksheet(cWorksheet.Rows(cTestYourSelf.Rnd(), 1, iQuestion, iMinRange, iMaxRange)[0]);
        }

        public int[] GetCountingAnswer()
        {
            return My_Answers;
        }

        private string Worksheet(int[] iNumbers)
        {
            // Stores the numbers as answers, in the order of the rows.
            My_Answers = iNumbers;
            return cWorksheet.Table("Write these numbers in figures", true, iNumbers.Select(iNumber => new object[] { InWords(iNumber), cWorksheet.Blank }));
        }

        // 1005 is "one thousand five", 120 "one hundred twenty".
        private static string InWords(long lNumber)
        {
            if (lNumber < 0)
            {
                return "minus " + InWords(-lNumber);
            }
            if (lNumber < 100)
            {
                // 21 becomes twenty-one, and 40 has no hyphen.
                return lNumber < 20 ? sOnes[lNumber] : sTens[lNumber / 10] + (lNumber % 10 > 0 ? "-" + sOnes[lNumber % 10] : "");
            }
            // Picks the largest scale not above the number and spells the quotient and remainder
            // recursively: 2500000 is two million, then five hundred thousand.
            int iPower = lNumber < 1000 ? 0 : lNumber < 1000000 ? 1 : lNumber < 1000000000 ? 2 : 3;
            long lScale = new[] { 100L, 1000, 1000000, 1000000000 }[iPower];
            string sScale = new[] { " hundred", " thousand", " million", " billion" }[iPower];
            return InWords(lNumber / lScale) + sScale + (lNumber % lScale > 0 ? " " + InWords(lNumber % lScale) : "");
        }
    }
}

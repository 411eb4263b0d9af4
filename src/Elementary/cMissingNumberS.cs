/*
 * Builds rows of evenly stepped numbers with blanks through the shared helpers, recording the
 * blanked values row by row as the answer text.
 */
using System;
using System.Linq;
using MathAlgoLibrary;

namespace Elementary
{
    // Missing numbers worksheet: sequences going up by a step (inside the range where it is wide enough),
    // some numbers left blank; the answers are text.
    public class cMissingNumberS
    {
        private string My_Answers = "";

        public string GenerateMatrix(int iQuestion, int Ielement, int iMinRange, int iMaxRange)
        {
            string sError = Ielement < 3 ? "<h3 id=\"Error\">Invalid Input: 3 numbers a row at least</h3>" : cWorksheet.Check(iQuestion, Ielement, 1000000000, iMinRange, iMaxRange);
            if (sError != null)
            {
                return sError;
            }
            Random rnd = cTestYourSelf.Rnd();
            My_Answers = "";
            object[][] oRows = new object[iQuestion][];
            for (int i = 0; i < iQuestion; i++)
            {
                // The step runs from 1 to 10, capped at the range width divided by the gaps: 1 to
                // 20 with 5 numbers allows steps 1 to 4.
                long lStep = rnd.Next(1, (int)Math.Max(1, Math.Min(10, ((long)iMaxRange - iMinRange) / Math.Max(1, Ielement - 1))) + 1);
                // The first number leaves room for the whole row: with step 4 it is 1 to 4, ending
                // at 20 at most; a range too narrow starts at iMinRange.
                long lFirst = rnd.Next(iMinRange, (int)Math.Max(iMinRange, iMaxRange - lStep * (Ielement - 1)) + 1);
                bool[] bBlank = cWorksheet.Blanks(rnd, Ielement, 2);
                oRows[i] = Enumerable.Range(0, Ielement).Select(j => bBlank[j] ? cWorksheet.Blank : (object)(lFirst + j * lStep)).ToArray();
                // An answer line reads like 1. 5, 9 followed by a break.
                My_Answers += (i + 1) + ". " + string.Join(", ", Enumerable.Range(0, Ielement).Where(j => bBlank[j]).Select(j => lFirst + j * lStep)) + "<br/>";
            }
            return cWorksheet.Table("Fill in the missing numbers", true, oRows);
        }

        public string GetMatrixAnswer()
        {
            return My_Answers;
        }
    }
}

/*
 * Builds multiplication questions as (table, multiplier) pairs, stores their products as answers
 * and shows each as a row with a blank.
 */
using System;
using System.Linq;
using MathAlgoLibrary;

namespace Elementary
{
    // Multiplication table worksheet: one table over a range of multipliers, or random questions from a
    // range of tables; the products are left blank.
    public class cWriteTable
    {
        /// <summary>
        /// Empty until a worksheet is made; an invalid request keeps the previous answers.
        /// </summary>
        private int[] My_Answers = new int[0];

        public string GenerateMatrixForTable(int iTableNumber, int iStartNumber, int iEndingNumber)
        {
            // The table number is passed as its own range, so it alone is checked to lie within
            // 10000; a start after the end fails the count check.
            string sError = cWorksheet.Check(1, (long)iEndingNumber - iStartNumber + 1, 10000, iTableNumber, iTableNumber, iStartNumber, iEndingNumber);
            return sError ?? Worksheet("The table of " + iTableNumber, Enumerable.Range(iStartNumber, iEndingNumber - iStartNumber + 1).Select(i => new[] { iTableNumber, i }));
        }

        public string GenerateMatrixForRandomTable(int iTotalQuestion, int iTableNumberRange1, int iTableNumberRange2, int iMinRange, int iMaxRange)
        {
            string sError = cWorksheet.Check(1, iTotalQuestion, 10000, iTableNumberRange1, iTableNumberRange2, iMinRange, iMaxRange);
            Random rnd = cTestYourSelf.Rnd();
            return sError ?? Worksheet("Tables of " + iTableNumberRange1 + " to " + iTableNumberRange2,
                Enumerable.Range(0, iTotalQuestion).Select(i => new[] { rnd.Next(iTableNumberRange1, iTableNumberRange2 + 1), rnd.Next(iMinRange, iMaxRange + 1) }));
        }

        public int[] GetCountingAnswer()
        {
            return My_Answers;
        }

        private string Worksheet(string sHeading, System.Collections.Generic.IEnumerable<int[]> iQuestions)
        {
            int[][] iPairs = iQuestions.ToArray();
            // Table 7 from 1 to 3 gives the answers 7, 14 and 21.
            My_Answers = iPairs.Select(iPair => iPair[0] * iPair[1]).ToArray();
            return cWorksheet.Table(sHeading, true, iPairs.Select(iPair => new object[] { iPair[0] + " &times; " + iPair[1] + " =", cWorksheet.Blank }));
        }
    }
}

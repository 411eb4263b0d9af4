/*
 * Builds a random-number worksheet through the shared helpers and keeps each row's smallest and
 * largest numbers as answers.
 */
using System.Linq;
using MathAlgoLibrary;

namespace Elementary
{
    // Smallest and largest worksheet: rows of random numbers; the answers are each row's smallest and largest.
    public class FindSmallestAndLargest
    {
        /// <summary>
        /// Empty until a worksheet is made; an invalid request returns before this is set, leaving
        /// the previous answers.
        /// </summary>
        private int[,] My_Answers = new int[0, 2];

        public string GenerateMatrix(int iQuestion, int Ielement, int iMinRange, int iMaxRange)
        {
            string sError = cWorksheet.Check(iQuestion, Ielement, 1000000000, iMinRange, iMaxRange);
            if (sError != null)
            {
                return sError;
            }
            int[][] iRows = cWorksheet.Rows(cTestYourSelf.Rnd(), iQuestion, Ielement, iMinRange, iMaxRange);
            // Row i of the matrix holds row i's minimum, then its maximum.
            My_Answers = cWorksheet.ToMatrix(iRows.Select(iRow => new[] { iRow.Min(), iRow.Max() }).ToArray());
            // Each row shows its numbers, then two blanks.
            return cWorksheet.Table("Find the smallest and the largest number of each row", true,
                iRows.Select(iRow => iRow.Cast<object>().Concat(new[] { "Smallest " + cWorksheet.Blank, "Largest " + cWorksheet.Blank })));
        }

        public int[,] GetMatrixAnswer()
        {
            return My_Answers;
        }
    }
}

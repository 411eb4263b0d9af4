/*
 * Makes an ordering worksheet. Once cWorksheet.Check accepts the limits, random rows are drawn and
 * each row is sorted: descending when iOrderType is 1, ascending for any other value. The sorted
 * rows are kept in this object, where GetMatrixAnswer reads them.
 */
using System.Linq;
using Elementary;
using MathAlgoLibrary;

namespace VeltalixUtilities
{
    // Ordering worksheet: rows of random numbers to write in ascending order, or descending (iOrderType 1).
    public class cAscendingDescending
    {
        private int[,] My_Answers = new int[0, 0];

        // bTesting gives the ordered rows bare.
        public string GenerateMatrix(int iQuestion, int Ielement, int iMinRange, int iMaxRange, int iOrderType, bool bTesting)
        {
            string sError = cWorksheet.Check(iQuestion, Ielement, 1000000000, iMinRange, iMaxRange);
            // On error My_Answers keeps its earlier value, which is 0 by 0 on a new object.
            if (sError != null)
            {
                return sError;
            }
            int[][] iRows = cWorksheet.Rows(cTestYourSelf.Rnd(), iQuestion, Ielement, iMinRange, iMaxRange);
            int[][] iOrdered = iRows.Select(iRow => (iOrderType == 1 ? iRow.OrderByDescending(i => i) : iRow.OrderBy(i => i)).ToArray()).ToArray();
            My_Answers = cWorksheet.ToMatrix(iOrdered);
            // Testing output joins values with ',' and rows with ';', as in "9,5,2;8,3,1".
            return bTesting ? string.Join(";", iOrdered.Select(iRow => string.Join(",", iRow))) : cWorksheet.Table("Write each row in " + (iOrderType == 1 ? "descending" : "ascending") + " order", true,
                iRows.Select(iRow => iRow.Cast<object>().Concat(Enumerable.Repeat(cWorksheet.Blank, Ielement))));
        }

        public int[,] GetMatrixAnswer()
        {
            return My_Answers;
        }
    }
}

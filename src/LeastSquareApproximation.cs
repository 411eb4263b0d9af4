/*
 * Exposes a page method that splits colon-separated values into an iRow by iCol matrix A and a
 * vector b, taking b from the last value of each row. It returns the text from
 * cLeastSquareApproximation.SolveLeastSqaureApproximation.
 */
using System;

public class LeastSquareApproximation : System.Web.UI.Page
{
   protected System.Web.UI.HtmlControls.HtmlInputText txtName;
   protected System.Web.UI.WebControls.Label LblDateTime;

   protected void Page_Load(object sender, EventArgs e)
   {
   }
   [System.Web.Services.WebMethod]
   public static string SolveSystemofEquation(int iRow,int iCol, string dMatrixA)
   {

       string sResult;
       var w = dMatrixA.Split(':');
       int iIndex = 0;
       // Each row holds iCol coefficients plus one right-hand value, so iRow=3 and iCol=2 require
       // 9 values; A need not be square.
       if ((long)iRow * ((long)iCol + 1) > w.Length)
           throw new ArgumentException("The matrix has fewer values than its size requires.", "dMatrixA");
       double[,] dInputMatrixA = new double[iRow, iCol];
       double[] dInputMatrixB = new double[iRow];
       for (int iCount1 = 0; iCount1 < iRow; iCount1++)
       {
           for (int iCount2 = 0; iCount2 < iCol; iCount2++)
           {
               dInputMatrixA[iCount1, iCount2] = double.Parse(w[iIndex]);
               iIndex++;
           }
           dInputMatrixB[iCount1] = double.Parse(w[iIndex]);
           iIndex++;
       }
      var  obj = new NumericalAnalysis.LinearAlgebra.cLeastSquareApproximation();
       sResult = obj.SolveLeastSqaureApproximation<double>(dInputMatrixA, dInputMatrixB, iRow, iCol);
       return sResult;
   }
}

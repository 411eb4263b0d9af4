/*
 * Exposes a page method that turns a colon-separated string into an n by n+1 augmented matrix,
 * filled row by row, and returns the text produced by cGaussJordan.SolveLinearEquation.
 */
using System;

public class GaussJordan : System.Web.UI.Page
{
   protected System.Web.UI.HtmlControls.HtmlInputText txtName;
   protected System.Web.UI.WebControls.Label LblDateTime;

   protected void Page_Load(object sender, EventArgs e)
   {
   }
   [System.Web.Services.WebMethod]
   public static string SolveSystemofEquation(int iMatrixOrder, string dAugmentedMatrixA)
   {

       string sResult = "";
       var w = dAugmentedMatrixA.Split(':');
       int iIndex = 0;
       // The product is taken in long so a large order cannot overflow int. Values past the first
       // n*(n+1) are ignored, and an order of 0 passes the check with an empty matrix.
       if ((long)iMatrixOrder * ((long)iMatrixOrder + 1) > w.Length)
           throw new ArgumentException("The matrix has fewer values than its size requires.", "dAugmentedMatrixA");
       double[,] dInputAugmentedmatrix = new double[iMatrixOrder, iMatrixOrder + 1];
       for (int iCount1 = 0; iCount1 < iMatrixOrder; iCount1++)
       {
           for (int iCount2 = 0; iCount2 < iMatrixOrder+1; iCount2++)
           {
               dInputAugmentedmatrix[iCount1, iCount2] = double.Parse(w[iIndex]);
               iIndex++;
           }
       }
       var obj = new NumericalAnalysis.LinearAlgebra.cGaussJordan();
       sResult = obj.SolveLinearEquation(dInputAugmentedmatrix, iMatrixOrder,true);
       return sResult;
   }
}

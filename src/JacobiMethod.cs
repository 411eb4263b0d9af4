/*
 * Exposes a page method that reads an n by n+1 augmented matrix from colon-separated values and
 * hands it, with the caller's iteration count, to cJacobiMethod.SolveLinearEquation, returning its
 * text.
 */
using System;

public class JacobiMethod : System.Web.UI.Page
{
   protected System.Web.UI.HtmlControls.HtmlInputText txtName;
   protected System.Web.UI.WebControls.Label LblDateTime;

   protected void Page_Load(object sender, EventArgs e)
   {
   }
   [System.Web.Services.WebMethod]
   public static string SolveSystemofEquation(int iMatrixOrder, string dAugmentedMatrixA, int iIteration)
   {

       string sResult = "";
       var w = dAugmentedMatrixA.Split(':');
       int iIndex = 0;
       // At least n*(n+1) values are needed, computed in long; for n=3 that is 12. Extras are
       // ignored, and a shorter string throws ArgumentException before any parsing.
       if ((long)iMatrixOrder * ((long)iMatrixOrder + 1) > w.Length)
           throw new ArgumentException("The matrix has fewer values than its size requires.", "dAugmentedMatrixA");
       double[,] dInputAugmentedmatrix = new double[iMatrixOrder, iMatrixOrder + 1];
       for (int iCount1 = 0; iCount1 < iMatrixOrder; iCount1++)
       {
           for (int iCount2 = 0; iCount2 < iMatrixOrder + 1; iCount2++)
           {
               dInputAugmentedmatrix[iCount1, iCount2] = double.Parse(w[iIndex]);
               iIndex++;
           }
       }

       var obj = new NumericalAnalysis.LinearAlgebra.cJacobiMethod();
       sResult = obj.SolveLinearEquation<double>(dInputAugmentedmatrix, iMatrixOrder,iIteration);
       return sResult;
   }
}

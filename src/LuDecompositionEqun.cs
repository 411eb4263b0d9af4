/*
 * Exposes a page method that separates an n by n+1 augmented input into an n by n coefficient
 * matrix and a right-hand vector, then returns the text from cLUDecompositionEqun.LUSolver.
 */
using System;

public class LuDecompositionEqun : System.Web.UI.Page
{
   protected System.Web.UI.HtmlControls.HtmlInputText txtName;
   protected System.Web.UI.WebControls.Label LblDateTime;

   protected void Page_Load(object sender, EventArgs e)
   {
   }
   [System.Web.Services.WebMethod]
   public static string SolveSystemofEquation(int iMatrixOrder,string dAugmentedMatrixA)
   {

       string sResult = "";
        string[] w = dAugmentedMatrixA.Split(':');
       int iIndex = 0;
       // The count is taken in long, so a large order cannot overflow the check.
       if ((long)iMatrixOrder * ((long)iMatrixOrder + 1) > w.Length)
           throw new ArgumentException("The matrix has fewer values than its size requires.", "dAugmentedMatrixA");
       double[,] dInputMatrixA = new double[iMatrixOrder,iMatrixOrder];
       double[] dInputMatrixb = new double[iMatrixOrder];
       for (int iCount1 = 0; iCount1 < iMatrixOrder; iCount1++)
       {
           for (int iCount2 = 0; iCount2 < iMatrixOrder; iCount2++)
           {
               dInputMatrixA[iCount1, iCount2] = double.Parse(w[iIndex]);
               iIndex++;
           }
           // The (n+1)th value of each row becomes b: for n=2, "1:2:5:3:4:6" yields A rows [1,2]
           // and [3,4] and b [5,6].
           dInputMatrixb[iCount1] = double.Parse(w[iIndex]);
           iIndex++;
       }
       var obj = new NumericalAnalysis.LinearAlgebra.cLUDecompositionEqun();
       sResult = obj.LUSolver(dInputMatrixA, dInputMatrixb, iMatrixOrder);
       return sResult;
   }
}

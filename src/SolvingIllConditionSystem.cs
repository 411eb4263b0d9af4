/*
 * Exposes a page method that reads an n by n+1 augmented matrix from colon-separated values and
 * returns the text from cIllconditionSystem.FindSolution.
 */
using System;

public class SolvingIllConditionSystem : System.Web.UI.Page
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
       if ((long)iMatrixOrder * ((long)iMatrixOrder + 1) > w.Length)
           throw new ArgumentException("The matrix has fewer values than its size requires.", "dAugmentedMatrixA");
       double[,] dInputAugmentedmatrix = new double[iMatrixOrder, iMatrixOrder + 1];
       for (int iCount1 = 0; iCount1 < iMatrixOrder; iCount1++)
       {
           for (int iCount2 = 0; iCount2 < iMatrixOrder + 1; iCount2++)
           {
               // The fill is row-major: for n=2, "1:1:2:1:1.0001:2.0001" gives rows [1,1,2] and
               // [1,1.0001,2.0001]. Each value is parsed with the server's current culture, so
               // whether a decimal comma or point is accepted depends on it.
               dInputAugmentedmatrix[iCount1, iCount2] = double.Parse(w[iIndex]);
               iIndex++;
           }
       }
       var obj = new NumericalAnalysis.LinearAlgebra.cIllconditionSystem();
       sResult = obj.FindSolution(dInputAugmentedmatrix, iMatrixOrder);
       return sResult;
   }
}

/*
 * Exposes a page method that reads an n by n matrix from a colon-separated string and places it
 * beside an identity block to form an n by 2n array. It returns the text from
 * cGaussJordanInverse.FindInverse.
 */
using System;

public class GaussJordanInverse : System.Web.UI.Page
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
       if ((long)iMatrixOrder * iMatrixOrder > w.Length)
           throw new ArgumentException("The matrix has fewer values than its size requires.", "dAugmentedMatrixA");
       double[,] dInputAugmentedmatrix = new double[iMatrixOrder, iMatrixOrder+iMatrixOrder];
       for (int iCount1 = 0; iCount1 < iMatrixOrder; iCount1++)
       {
           for (int iCount2 = 0; iCount2 < iMatrixOrder; iCount2++)
           {
               dInputAugmentedmatrix[iCount1, iCount2] = double.Parse(w[iIndex]);
               iIndex++;
           }
       }

       // Fills the right half with the identity. For n=2 and "1:2:3:4" the array becomes rows
       // [1,2,1,0] and [3,4,0,1], and the other right-hand cells stay 0 by default.
       for (int i = 0; i < iMatrixOrder; i++)
       {
           dInputAugmentedmatrix[i, i + iMatrixOrder] = 1;
       }
       var obj = new NumericalAnalysis.LinearAlgebra.cGaussJordanInverse();
       sResult = obj.FindInverse(dInputAugmentedmatrix, iMatrixOrder, true);
       return sResult;
   }
}

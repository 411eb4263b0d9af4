/*
 * Exposes a page method that reads a square iRow by iRow matrix from colon-separated values and
 * passes it, with the caller's iteration count, to cQRFactorization.SolveQRFactorization,
 * returning its text.
 */
using System;

public class QRDecomposition : System.Web.UI.Page
{
   protected System.Web.UI.HtmlControls.HtmlInputText txtName;
   protected System.Web.UI.WebControls.Label LblDateTime;

   protected void Page_Load(object sender, EventArgs e)
   {
   }
   [System.Web.Services.WebMethod]
   public static string SolveQRDecomposition(int iRow, int iIteration, string dMatrixA)
   {
       string sResult = "";
       var w = dMatrixA.Split(':');
       int iIndex = 0;
       // iRow is used for both dimensions, so iRow=3 needs 9 values; a smaller count throws
       // ArgumentException before parsing.
       if ((long)iRow * iRow > w.Length)
           throw new ArgumentException("The matrix has fewer values than its size requires.", "dMatrixA");
       double[,] dInputMatrixA = new double[iRow, iRow];
       for (int iCount1 = 0; iCount1 < iRow; iCount1++)
       {
           for (int iCount2 = 0; iCount2 < iRow; iCount2++)
           {
               dInputMatrixA[iCount1, iCount2] = double.Parse(w[iIndex]);
               iIndex++;
           }
       }
       var obj = new NumericalAnalysis.LinearAlgebra.cQRFactorization();
       sResult = obj.SolveQRFactorization<double>(dInputMatrixA, iRow, iIteration,true);
       return sResult;
   }
}

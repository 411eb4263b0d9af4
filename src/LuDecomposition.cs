using System;

/// <summary>
/// Page that shows the L and U factors of a square matrix and can start from a query-string value.
/// </summary>
public class LuDecomposition : System.Web.UI.Page
{
   protected System.Web.UI.HtmlControls.HtmlInputText txtName;
   protected System.Web.UI.WebControls.Label LblDateTime;

   protected void Page_Load(object sender, EventArgs e)
   {
       if (Request.QueryString["LUDecompose"] != null)
       {
           // The query value is JavaScript-encoded before it is placed inside the quoted script
           // call.
           var sJScript = "SolveForLUDecompose('" + System.Web.HttpUtility.JavaScriptStringEncode(Request.QueryString["LUDecompose"]) + "');";
           System.Web.UI.ScriptManager.RegisterStartupScript(Page, Page.GetType(), "text", sJScript, true);
       }
   }
   [System.Web.Services.WebMethod]
   public static string SolveSystemofEquation(int iMatrixOrder, string sMatrixA)
   {

       string sResult = "";
        string[] w = sMatrixA.Split(':');
       int iIndex = 0;
       // Only the coefficient matrix is sent, no right-hand side, so order n needs n*n values; the
       // long cast prevents overflow.
       if ((long)iMatrixOrder * iMatrixOrder > w.Length)
           throw new ArgumentException("The matrix has fewer values than its size requires.", "sMatrixA");
       double[,] dInputMatrixA = new double[iMatrixOrder, iMatrixOrder];
       for (int iCount1 = 0; iCount1 < iMatrixOrder; iCount1++)
       {
           for (int iCount2 = 0; iCount2 < iMatrixOrder; iCount2++)
           {
               // Entries fill row by row; a non-numeric entry throws a FormatException.
               dInputMatrixA[iCount1, iCount2] =double.Parse(w[iIndex]);
               iIndex++;
           }
       }
       var obj = new NumericalAnalysis.LinearAlgebra.cLUDecomposition();
       sResult = obj.SolveLUDecomposition(dInputMatrixA, iMatrixOrder,true);
       return sResult;
   }
}

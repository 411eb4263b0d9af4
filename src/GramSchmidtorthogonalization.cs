/*
 * Serves an orthogonalization page in two ways. On load, an OrthoNormalS query value is handed to
 * the client function SolveForOrthogonalization. The Solveorthogonalize page method parses a
 * row-major iRow by iCol matrix from colon-separated values and returns the text from
 * cOrthogonalization.GetOrthoNormalMatrix.
 */
using System;
using System.Web.UI.WebControls;
using NumericalAnalysis.LinearAlgebra;

public class GramSchmidtorthogonalization : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;

    protected void Page_Load(object sender, EventArgs e)
    {
      
        if (Request.QueryString["OrthoNormalS"] != null)
        {
            // The query value is escaped so it stays inside the single-quoted script argument.
            var sJScript = "SolveForOrthogonalization('" + System.Web.HttpUtility.JavaScriptStringEncode(Request.QueryString["OrthoNormalS"]) + "')";
            System.Web.UI.ScriptManager.RegisterStartupScript(Page, Page.GetType(), "text", sJScript, true);
        }
    }

    [System.Web.Services.WebMethod]
    public static string Solveorthogonalize(int iRow, int iCol,  string dMatrixA)
    {

        string sResult;
        string[] w = dMatrixA.Split(':');
        int iIndex = 0;
        // For iRow=2 and iCol=3 at least 6 values are required; the long product avoids int
        // overflow.
        if ((long)iRow * iCol > w.Length)
            throw new ArgumentException("The matrix has fewer values than its size requires.", "dMatrixA");
        double[,] dInputMatrixA = new double[iRow, iCol];
        for (int iCount1 = 0; iCount1 < iRow; iCount1++)
        {
            for (int iCount2 = 0; iCount2 < iCol; iCount2++)
            {
                dInputMatrixA[iCount1, iCount2] = double.Parse(w[iIndex]);
                iIndex++;
            }
        }
        var obj = new cOrthogonalization();
        sResult = obj.GetOrthoNormalMatrix(dInputMatrixA, iRow, iCol, true);
        return sResult;
    }
}

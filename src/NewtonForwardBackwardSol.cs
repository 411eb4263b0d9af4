/*
 * Uses the same cNewtonBackwardForwardMatrix class as the table-only page. Here
 * GenerateNewtonTable calls FindTheValueOf with the table values, the table type and sValueToFind.
 * GenerateMatrix returns GenerateInputMatrix's text for the raw inputs, and each call builds a
 * fresh object.
 */
using System;
using System.Web.UI.WebControls;
using NumericalAnalysis.Interpolation;

public class NewtonForwardBackwardSol : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;

    protected void Page_Load(object sender, EventArgs e)
    {

    }

    [System.Web.Services.WebMethod]
    public static string GenerateNewtonTable(string sMatrixValue, string sTableType, string sValueToFind)
    {
        string sMatrix = "Done";
        var obj = new cNewtonBackwardForwardMatrix();
        sMatrix = obj.FindTheValueOf(sMatrixValue, sTableType, sValueToFind);
        return sMatrix;
    }

    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sInputs)
    {
        string sMatrix = "Done";
        var obj = new cNewtonBackwardForwardMatrix();
        sMatrix = obj.GenerateInputMatrix(sInputs);
        return sMatrix;
    }
}

/*
 * Exposes two page methods, each of which creates its own cNewtonBackwardForwardMatrix.
 * GenerateMatrix returns GenerateInputMatrix's text for the raw inputs. GenerateNewtonTable
 * returns the library's GenerateNewtonTable text for the table values and the chosen table type.
 * Each call works on a fresh object, so nothing carries over.
 */
using System;
using System.Web.UI.WebControls;
using NumericalAnalysis.Interpolation;

public class NewtonForwardBackward : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;

    protected void Page_Load(object sender, EventArgs e)
    {

    }

    [System.Web.Services.WebMethod]
    public static string GenerateNewtonTable(string sMatrixValue, string sTableType)
    {
        string sMatrix = "Done";
        var obj = new cNewtonBackwardForwardMatrix();
        sMatrix = obj.GenerateNewtonTable(sMatrixValue, sTableType);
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

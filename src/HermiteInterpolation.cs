/*
 * Exposes two page methods, each of which creates its own CHermiteInterpolation and forwards
 * strings unchanged. GenerateMatrix returns GenerateInputMatrix's text for the raw inputs.
 * FindSolution returns HermiteInterpolation's text for the table values and sValueToFind. Nothing
 * is kept between calls.
 */
using System;
using System.Web.UI.WebControls;
using NumericalAnalysis.Interpolation;

public class HermiteInterpolation : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;

    protected void Page_Load(object sender, EventArgs e)
    {

    }

    [System.Web.Services.WebMethod]
    public static string FindSolution(string sMatrixValue, string sValueToFind)
    {
        string sMatrix = "Done";
        var obj = new CHermiteInterpolation();
        sMatrix = obj.HermiteInterpolation(sMatrixValue, sValueToFind);
        return sMatrix;
    }

    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sInputs)
    {
        string sMatrix = "Done";
        var obj = new CHermiteInterpolation();
        sMatrix = obj.GenerateInputMatrix(sInputs);
        return sMatrix;
    }
}

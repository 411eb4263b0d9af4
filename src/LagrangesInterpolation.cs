/*
 * Exposes two page methods, each of which creates its own CLagrangesInterpolation and forwards
 * strings unchanged. GenerateMatrix returns GenerateInputMatrix's text for the raw inputs.
 * FindSolution returns FindTheValueOf's text for the table values and sValueToFind. Nothing is
 * kept between calls.
 */
using System;
using System.Web.UI.WebControls;
using NumericalAnalysis.Interpolation;

public class LagrangesInterpolation : System.Web.UI.Page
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
        var obj = new CLagrangesInterpolation();
        sMatrix = obj.FindTheValueOf(sMatrixValue, sValueToFind);
        return sMatrix;
    }

    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sInputs)
    {
        string sMatrix = "Done";
        var obj = new CLagrangesInterpolation();
        sMatrix = obj.GenerateInputMatrix(sInputs);
        return sMatrix;
    }
}

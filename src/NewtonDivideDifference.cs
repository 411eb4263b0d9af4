/*
 * Exposes two page methods, each of which creates its own cDividedDifference and forwards strings.
 * GenerateMatrix returns GenerateInputMatrix's text for the raw inputs. GenerateNewtonTable
 * returns GenerrateDividedFormula's text for the table values and sValueToFind. No state survives
 * between the calls.
 */
using System;
using System.Web.UI.WebControls;
using NumericalAnalysis.Interpolation;

public class NewtonDivideDifference : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;

    protected void Page_Load(object sender, EventArgs e)
    {

    }

    [System.Web.Services.WebMethod]
    public static string GenerateNewtonTable(string sMatrixValue, string sValueToFind)
    {
        string sMatrix = "Done";
        var obj = new cDividedDifference();
        sMatrix = obj.GenerrateDividedFormula(sMatrixValue, sValueToFind);
        return sMatrix;
    }

    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sInputs)
    {
        string sMatrix = "Done";
        var obj = new cDividedDifference();
        sMatrix = obj.GenerateInputMatrix(sInputs);
        return sMatrix;
    }
}

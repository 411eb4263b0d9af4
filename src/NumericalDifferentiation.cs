/*
 * Exposes two page methods, each of which creates its own CNumericalDiffeentiation. GenerateMatrix
 * returns GenerateInputMatrix's text for the raw inputs. GenerateNewtonTable returns
 * FindTheValueOf's text for the table values, the table type, the point and the derivative order.
 */
using System;

public class NumericalDifferentiation : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;

    protected void Page_Load(object sender, EventArgs e)
    {

    }

    [System.Web.Services.WebMethod]
    public static string GenerateNewtonTable(string sMatrixValue, string sTableType, string sValueToFind, string sDerivative)
    {
        string sMatrix = "Done";
        var obj = new NumericalAnalysis.DifferentiationAndIntegration.CNumericalDiffeentiation();
        // int.Parse throws FormatException on a non-integer order such as "1.5", before the
        // library is called.
        sMatrix = obj.FindTheValueOf(sMatrixValue, sTableType, sValueToFind, int.Parse(sDerivative));
        return sMatrix;
    }

    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sInputs)
    {
        string sMatrix = "Done";
        var obj = new NumericalAnalysis.DifferentiationAndIntegration.CNumericalDiffeentiation();
        sMatrix = obj.GenerateInputMatrix(sInputs);
        return sMatrix;
    }
}

/*
 * Exposes two page methods over static members of clsLeastSquareMethod. GenerateMatrix forwards
 * the input settings to GenerateInputMatrix, CurveFittingMethod passes the table values to
 * SolveCurveFitting, and each returns the library's text as is.
 */
using System;
using System.Web.UI.WebControls;
using NumericalAnalysis.CurveFittingMethods;

public class LeastSquaremethod : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;

    protected void Page_Load(object sender, EventArgs e)
    {

    }

    [System.Web.Services.WebMethod]
    public static string CurveFittingMethod(string sMatrixValue)
    {
        string sMatrix = "Done";
        sMatrix = clsLeastSquareMethod.SolveCurveFitting(sMatrixValue, true);
        return sMatrix;
    }

    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sInputs, string sTypeVar, string sTableType, string sWeight)
    {
        string sMatrix = "Done";
        // Arguments go in the order inputs, table type, variable type, weight, which differs from
        // this method's own parameter order.
        sMatrix = clsLeastSquareMethod.GenerateInputMatrix(sInputs, sTableType, sTypeVar, sWeight);
        return sMatrix;
    }
}

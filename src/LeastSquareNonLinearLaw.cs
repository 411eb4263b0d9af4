/*
 * Exposes two page methods that forward strings to static members of clsLeastSquareMethod.
 * GenerateMatrix returns GenerateNonLinearLawsTable's text for the raw inputs. CurveFittingMethod
 * returns SolveCurveNonLinearLaw's text for the table values and the chosen law type. No instance
 * or state is held here.
 */
using System;
using System.Web.UI.WebControls;
using NumericalAnalysis.CurveFittingMethods;

public class LeastSquareNonLinearLaw : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;

    protected void Page_Load(object sender, EventArgs e)
    {

    }

    [System.Web.Services.WebMethod]
    public static string CurveFittingMethod(string sMatrixValue, string sLawType_)
    {
        string sMatrix = "Done";
        sMatrix = clsLeastSquareMethod.SolveCurveNonLinearLaw(sMatrixValue, sLawType_);
        return sMatrix;
    }

    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sInputs)
    {
        string sMatrix = "Done";
        sMatrix = clsLeastSquareMethod.GenerateNonLinearLawsTable(sInputs);
        return sMatrix;
    }
}

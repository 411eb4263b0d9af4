using System;
using System.Web.Services;

public partial class SumofExponential : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }


    [WebMethod]
    public static string SumOfExponential(string sMatrixValue)
    {
        sMatrixValue = "1:1.1:1.2:1.3:1.4:1.5:1.6:1.7:1.8:1.54:1.67:1.81:1.97:2.15:2.35:2.58:2.83:3.11:";
        string My_Return = "Done";
        // A new solver instance per call, so requests share no state.
        NumericalAnalysis.CurveFittingMethods.cSumOfExponential cSumOfExponential = new NumericalAnalysis.CurveFittingMethods.cSumOfExponential();
                My_Return = cSumOfExponential.SumOfExponential(sMatrixValue);


        return My_Return;
    }


    /// <summary>
    /// Builds the input grid markup for the page from the user's settings.
    /// </summary>
    [WebMethod]
    public static string GenerateMatrix(string sInputs)
    {
        string My_Return = "Done";

        NumericalAnalysis.CurveFittingMethods.cSumOfExponential cSumOfExponential = new NumericalAnalysis.CurveFittingMethods.cSumOfExponential();
        My_Return = cSumOfExponential.GenerateInputMatrix(sInputs);


        return My_Return;
    }

    
}

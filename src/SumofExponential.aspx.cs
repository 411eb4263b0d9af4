/*
 * Offers two static page methods to client script. One turns an inputs string into an input
 * matrix, and the other runs a sum-of-exponentials fit on a matrix string. Each call creates its
 * own cSumOfExponential and returns that object's string.
 */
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
        // The initial "Done" is always overwritten by the fit's result before the method returns.
        string My_Return = "Done";
        NumericalAnalysis.CurveFittingMethods.cSumOfExponential cSumOfExponential = new NumericalAnalysis.CurveFittingMethods.cSumOfExponential();
                My_Return = cSumOfExponential.SumOfExponential(sMatrixValue);


        return My_Return;
    }


    [WebMethod]
    public static string GenerateMatrix(string sInputs)
    {
        string My_Return = "Done";

        NumericalAnalysis.CurveFittingMethods.cSumOfExponential cSumOfExponential = new NumericalAnalysis.CurveFittingMethods.cSumOfExponential();
        My_Return = cSumOfExponential.GenerateInputMatrix(sInputs);


        return My_Return;
    }

    
}

/*
 * Offers two static page methods to client script. One builds an input matrix from an inputs
 * string, and the other solves from a matrix string and a table type. Both hand their work to
 * CNumericalIntegratiom and return its string.
 */
using System;
using System.Web.Services;
using NumericalAnalysis.DifferentiationAndIntegration;

public partial class NumericalIntegration : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }

    [WebMethod]
    public static string SolveNumericalIntegration(string sMatrixValue ,string sTableType)
    {
        string My_Return = "Done";

        // int.Parse throws on a table type that is not a number, so the call fails instead of
        // returning a string.
        My_Return = CNumericalIntegratiom.FindNumericalSolution(sMatrixValue, int.Parse(sTableType));


        return My_Return;
    }

   

    [WebMethod]
    public static string GenerateMatrix(string sInputs)
    {
        string My_Return = "Done";

        My_Return = CNumericalIntegratiom.GenerateInputMatrix(sInputs);

        return My_Return;
    }
}

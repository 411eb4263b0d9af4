/*
 * Forwards the knapsack page's three page methods to CKnapsackProblem. One sets up a matrix of the
 * given size, one fills values for RightLeftId, and one solves for a weight limit and problem type
 * using the matrix values the client sends back as a string.
 */
using Cormen.Greedy;
using DesignAndAlgorithms;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class KnapsackProblem : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
		
    }

    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(int sArraySizes)
    {
        string Temp = "Done";
        Temp = CKnapsackProblem.GenerateArrayMatrix(sArraySizes);
        return Temp;

    }


    [System.Web.Services.WebMethod]
    public static string GenerateMatrixValues(int RightLeftId)
    {
        string Temp = "Done";
        Temp = CKnapsackProblem.FillMatrixValues(RightLeftId);
        return Temp;

    }


    [System.Web.Services.WebMethod]
    public static string SolveKnapSack(string sMatrixValue, int MaxWeight, int iProlemType)
    {

        string Temp = "Done";

        Temp = CKnapsackProblem.Solver(sMatrixValue, MaxWeight, iProlemType);
        return Temp;

    }
}

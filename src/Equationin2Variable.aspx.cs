/*
 * Page method that solves a pair of equations in two variables through EquationInTwoVariable. It
 * passes the client's solver type through with false as the last flag and returns the resulting
 * string.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using MathAlgoLibrary;


public partial class Equationin2Variable : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    [WebMethod]
    public static string SolveEquationInTwoVariable(string sEquationA, string sEquationB, int iSolverType)
    {
        string sResponse = "Test";
        EquationInTwoVariable objEquation = new EquationInTwoVariable();
        sResponse = objEquation.Solver(sEquationA, sEquationB, iSolverType, false);
        return sResponse;
    }
}

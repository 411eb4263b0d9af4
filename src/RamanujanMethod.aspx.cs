/*
 * Its only server logic is a static page method that passes the equation string to a new
 * cRamanujanMethod's Solver, with true as the second argument, and returns the solver's string.
 */
using System;
using System.Web.Services;
using NumericalAnalysis.RootOfEquation;

public partial class RamanujanMethod : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }

   

    [WebMethod]
    public static string GenerateMatrix(string sEquation)
    {
        string My_Return = "Done";

        cRamanujanMethod ramanujanMethod = new cRamanujanMethod();
        My_Return = ramanujanMethod.Solver(sEquation, true);

        return My_Return;
    }

      
}

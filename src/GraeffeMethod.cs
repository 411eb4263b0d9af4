/*
 * Exposes one page method that passes the submitted equation string to cGraeffeMethod.Solver and
 * returns its text unchanged; the page does no work on load.
 */
using System;
using NumericalAnalysis.RootOfEquation;

/// <summary>
/// Graeffe Method Website 
/// </summary>
public class GraeffeMethod : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;

    protected void Page_Load(object sender, EventArgs e)
    {
       
    }

    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sEquation)
    {
        string sMatrix = "Done";
        var obj = new cGraeffeMethod();
        sMatrix = obj.Solver(sEquation, true);
        return sMatrix;
    }
}

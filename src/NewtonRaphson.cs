/*
 * Exposes one page method that passes the expression and argument strings straight to the static
 * cNewtonRaphsonMethod.Solve and returns its text; the page does nothing on load.
 */
using System;
using System.Web.UI.WebControls;

public class NewtonRaphson : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;

    protected string Expression { get; set; }
    protected string Values { get; set; }

    protected void Page_Load(object sender, EventArgs e)
    {
        
    }

    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sExpression, string sArguments)
    {
        return NumericalAnalysis.cNewtonRaphsonMethod.Solve(sExpression, sArguments);
    }
}

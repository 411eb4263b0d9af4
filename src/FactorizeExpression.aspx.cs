/*
 * Hands the typed expression to a new factorizer and returns its worked solution; nothing is kept
 * between calls.
 */
using ElementaryB;
using System;
using System.Web;
using System.Web.UI;

public partial class FactorizeExpression : System.Web.UI.Page
{
    protected string sSquareRoot { get; set; }
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(string sFactorExpression)
    {
        CFactorixeExpression objfactor = new CFactorixeExpression();
        return objfactor.Solve(sFactorExpression);
    }
}

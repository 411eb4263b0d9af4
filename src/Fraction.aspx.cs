/*
 * Page method that passes the fraction input and an option number to a new cFraction solver and
 * returns its string; the load handler does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using MathWebsiteDll.PrimaryClass.ClsFour;

public partial class Fraction : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    [WebMethod]
    public static string SolveFraction(string sInputs, int ioption)
    {
        cFraction objFraction = new cFraction();
        string sResponse = objFraction.Solver(sInputs, ioption);
        return sResponse;
    }
}

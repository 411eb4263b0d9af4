/*
 * Page method that passes the client's expression to a new cDifferentiation solver and returns its
 * answer string; the load handler does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using Differentiation;

public partial class Derivative : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }


    [WebMethod]
    public static string SubmitAnswer(string sExpression)
    {
        cDifferentiation objDiff = new Differentiation.cDifferentiation();
        string sAns = objDiff.Solver(sExpression);
        return sAns;
    }
}

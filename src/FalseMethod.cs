/*
 * Serves a false-position root-finding page with the same cookie round trip as the bisection page,
 * under the sub-key FalsePositionEquation. GenerateMatrix saves the equation and then returns the
 * text from clsBisectionMethod.Solver. Page_Load passes the saved equation to SetLastEquation.
 */
using System;
using System.Web;
using System.Web.UI;
using NumericalAnalysis.RootOfEquation;

/// <summary>
/// False-Position  Website 
/// </summary>
public class FalseMethod : System.Web.UI.Page
{
    /// <summary>
    /// Page for false-position root finding; it keeps its last equation in the shared
    /// EQUATIONROOT cookie.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;

    protected void Page_Load(object sender, EventArgs e)
    {
        HttpCookie RetriveCookie = Request.Cookies["EQUATIONROOT"];
        if (RetriveCookie != null)
        {
            string sEqation = RetriveCookie["FalsePositionEquation"];
            var sJScript = "SetLastEquation('" + HttpUtility.JavaScriptStringEncode(sEqation) + "')";
            System.Web.UI.ScriptManager.RegisterStartupScript(Page, Page.GetType(), "text", sJScript, true);
        }
    }

    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sEquation, string sFirstV, string sSecondV)
    {
        HttpCookie makeCookie = new HttpCookie("EQUATIONROOT");
        makeCookie["FalsePositionEquation"] = sEquation;
        // The cookie lasts 120 days from the server's local time.
        makeCookie.Expires = DateTime.Now.AddDays(120);
        HttpContext.Current.Response.Cookies.Add(makeCookie);
        string sMatrix = "Done";
        var obj = new clsBisectionMethod();
        // The extra true argument is the only difference from the bisection page's call to the
        // same solver class.
        sMatrix = obj.Solver(sEquation, sFirstV, sSecondV, true);
        return sMatrix;
    }
}

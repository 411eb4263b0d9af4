/*
 * Serves a bisection root-finding page whose client script calls GenerateMatrix as a page method.
 * Each call stores the submitted equation in a persistent EQUATIONROOT cookie and returns the text
 * built by clsBisectionMethod.Solver. On a later page load the stored equation is read back and
 * passed to the client function SetLastEquation, so the form reopens with the last equation.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using NumericalAnalysis;
using NumericalAnalysis.RootOfEquation;

/// <summary>
/// Bisection  Website 
/// </summary>
public class BisectionMethod : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;

    protected void Page_Load(object sender, EventArgs e)
    {
        HttpCookie RetriveCookie = Request.Cookies["EQUATIONROOT"];
        if (RetriveCookie != null)
        {
            string sEqation = RetriveCookie["BisectionEquation"];
            // JavaScriptStringEncode escapes quotes and backslashes, so the equation stays inside
            // the single-quoted script argument.
            var sJScript = "SetLastEquation('" + HttpUtility.JavaScriptStringEncode(sEqation) + "')";
            System.Web.UI.ScriptManager.RegisterStartupScript(Page, Page.GetType(), "text", sJScript, true);
        }
    }

    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sEquation, string sFirstV, string sSecondV)
    {
        HttpCookie makeCookie = new HttpCookie("EQUATIONROOT");
        makeCookie["BisectionEquation"] = sEquation;
        makeCookie.Expires = DateTime.Now.AddDays(120);
        HttpContext.Current.Response.Cookies.Add(makeCookie);
        string sMatrix = "Done";
        var obj = new clsBisectionMethod();
        sMatrix = obj.Solver(sEquation, sFirstV, sSecondV);
        return sMatrix;
    }
}

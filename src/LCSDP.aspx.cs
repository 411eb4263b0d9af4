/*
 * Backs the longest common subsequence page. GenerateMatrix saves both input strings in the LCSDP
 * cookie and returns the solution from cLCSDynamicProgram. On a later visit, Page_Load passes the
 * two saved strings back to the client's SetStrings.
 */
using DesignAndAlgorithms;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using AlgoDesign.Cormen;
public partial class LCSDP : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        HttpCookie cookie = Request.Cookies["LCSDP"];

        if (cookie != null)
        {
            // Each string is escaped separately because each lands in its own single-quoted
            // argument of SetStrings.
            string strtxtFirst = HttpUtility.JavaScriptStringEncode(cookie["txtFirst"]);
            string strtxtSecond = HttpUtility.JavaScriptStringEncode(cookie["txtSecond"]);

            string strJavaFunctionName = "SetStrings('" + strtxtFirst + "','"+strtxtSecond+"')";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strJavaFunctionName, true);
        }
    }


    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string stxtFirst, string stxtSecond)
    {
        HttpCookie cookieNew = new HttpCookie("LCSDP");
        // Both strings go into one cookie under separate keys, so they are saved and restored
        // together.
        cookieNew["txtFirst"] = stxtFirst;
        cookieNew["txtSecond"] = stxtSecond;
        cookieNew.Expires = DateTime.Now.AddDays(120);
        System.Web.HttpContext.Current.Response.Cookies.Add(cookieNew);

        string Temp = "Done";


        Temp = cLCSDynamicProgram.LCS_DP_Solver(stxtFirst, stxtSecond);
        return Temp;

    }
}

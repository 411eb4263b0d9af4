/*
 * Serves the counting sort page. Page_Load shows the server time and then does one of two things.
 * It either queues GenerateMatrixRadix for a quiz question found under the RadixSort query key and
 * returns at once, or it queues SetLastNumber with the list saved in the COUNTING cookie.
 * GenerateMatrix stores the submitted list in that cookie and returns the result of cCountingSort.
 */
using DesignAndAlgorithms;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class CountingSort : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime myTime = DateTime.Now;
        LblDateTime.Text = myTime.ToString();

        //Load question from intelligent quiz module -starts

        if (Request.QueryString["RadixSort"] != null)
        {
            string strTestYourselfQuestion = "GenerateMatrixRadix('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["RadixSort"]) + "')";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strTestYourselfQuestion, true);
            // The early return stops the cookie's script from being queued next to the quiz
            // question.
            return;
        }

        //Load question from intelligent quiz module -ends

        HttpCookie cookie = Request.Cookies["COUNTING"];

        if (cookie != null)
        {
            // Escaping keeps quotes in the saved list from breaking the single-quoted
            // SetLastNumber argument.
            string strSortNum = HttpUtility.JavaScriptStringEncode(cookie["SORTNUMER"]);
            string strJavaFunctionName = "SetLastNumber('" + strSortNum + "')";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strJavaFunctionName, true);
        }

    }


    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sSortingNumbers)
    {
        HttpCookie cookieNew = new HttpCookie("COUNTING");
        // The list is stored as entered, so the next Page_Load can offer it back unchanged.
        cookieNew["SORTNUMER"] = sSortingNumbers;
        cookieNew.Expires = DateTime.Now.AddDays(120);
        System.Web.HttpContext.Current.Response.Cookies.Add(cookieNew);

        string Temp = "Done";

        Temp = cCountingSort.SortArray(sSortingNumbers, false);
        return Temp;

    }
}

using DesignAndAlgorithms;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Fibonacciheap : System.Web.UI.Page
{
    /// <summary>
    /// Shows the time, loads a quiz question if one is given, else the saved cookie value (both
    /// scripts take one key, so the question keeps the box).
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime myTime = DateTime.Now;
        LblDateTime.Text = myTime.ToString();

        //Load question from intelligent quiz module -starts

        if (Request.QueryString["FibonacciheapSolution"] != null)
        {
            // The question is encoded before being put inside the quoted JavaScript argument.
            string strTestYourselfQuestion = "GenerateHeapSolution('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["FibonacciheapSolution"]) + "')";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strTestYourselfQuestion, true);

        }

        //Load question from intelligent quiz module -ends

        HttpCookie cookie = Request.Cookies["FibonacciheapSORT"];

        if (cookie != null)
        {
            // The cookie value is encoded before use, because the browser can set it.
            string strSortNum = HttpUtility.JavaScriptStringEncode(cookie["SORTNUMER"]);
            string strJavaFunctionName = "SetLastNumber('" + strSortNum + "')";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strJavaFunctionName, true);
        }


    }


    /// <summary>
    /// Saves the numbers under FibonacciheapSORT for 120 days and returns the heap steps.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sSortingNumbers)
    {

        HttpCookie cookieNew = new HttpCookie("FibonacciheapSORT");
        cookieNew["SORTNUMER"] = sSortingNumbers;
        cookieNew.Expires = DateTime.Now.AddDays(120);
        System.Web.HttpContext.Current.Response.Cookies.Add(cookieNew);

        string Temp = "Done";
        Temp = cFibonacciheap.FibonacciHeap(sSortingNumbers, true, true);
        return Temp;

    }
}

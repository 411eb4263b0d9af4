/*
 * Serves the binomial heap page. Page_Load shows the server time and queues scripts for a quiz
 * question from the HeapSolution query key and for the last input saved in the BINOMIALHEAPSORT
 * cookie. GenerateMatrix saves new input to that cookie and then returns the heap CBinomialHeapA
 * builds from it.
 */
using DesignAndAlgorithms;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class CBinomialHeap : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime myTime = DateTime.Now;
        LblDateTime.Text = myTime.ToString();

        //Load question from intelligent quiz module -starts

        if (Request.QueryString["HeapSolution"] != null )
        {
            string strTestYourselfQuestion = "GenerateHeapSolution('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["HeapSolution"]) + "')" ;
            // There is no return here, unlike the modify-element page. Both scripts share the type
            // and the key "text", and ScriptManager keeps only the first script registered for a
            // pair, so the quiz call wins when both exist.
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strTestYourselfQuestion, true);
           
        }
      
        //Load question from intelligent quiz module -ends

        HttpCookie cookie = Request.Cookies["BINOMIALHEAPSORT"];

        if (cookie != null)
        {
            string strSortNum = HttpUtility.JavaScriptStringEncode(cookie["SORTNUMER"]);
            string strJavaFunctionName = "SetLastNumber('" + strSortNum + "')";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strJavaFunctionName, true);
        }


    }


    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sSortingNumbers)
    {

        HttpCookie cookieNew = new HttpCookie("BINOMIALHEAPSORT");
        cookieNew["SORTNUMER"] = sSortingNumbers;
        cookieNew.Expires = DateTime.Now.AddDays(120);
        // The cookie is added to the page-method response and lasts 120 days, which lets a later
        // Page_Load offer the same list again.
        System.Web.HttpContext.Current.Response.Cookies.Add(cookieNew);

        string Temp = "Done";
        // Passes true as the second argument, where the modify-element page passes false to the
        // same call.
        Temp = CBinomialHeapA.BinomialHeap(sSortingNumbers, true, true);
        return Temp;

    }
}

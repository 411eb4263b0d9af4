/*
 * Backs the Fibonacci tree page. A quiz question from the FibonacciTree query key is handed to the
 * client's GenerateHeapSolution at startup. GenerateMatrix returns the result of
 * CFibonacciFullSolution for the submitted input without saving that input in a cookie.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DesignAndAlgorithms;


public partial class FibonacciTree : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        //Load question from intelligent quiz module -starts

        if (Request.QueryString["FibonacciTree"] != null)
        {
            string strTestYourselfQuestion = "GenerateHeapSolution('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["FibonacciTree"]) + "')";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strTestYourselfQuestion, true);

        }

        //Load question from intelligent quiz module -ends


    }


    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sSortingNumbers)
    {

        string Temp = CFibonacciFullSolution.BinomialHeap(sSortingNumbers, false);
        return Temp;

    }
}

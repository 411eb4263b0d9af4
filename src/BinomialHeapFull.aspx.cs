/*
 * Runs the binomial heap page. On load, a HeapFullSolution query value becomes a startup script
 * call to GenerateHeapSolution, and the page method returns CBinomialHeapFullSolution's output for
 * a list of numbers.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using DesignAndAlgorithms;

public partial class BinomialHeapFull : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

        if (Request.QueryString["HeapFullSolution"] != null)
        {
            //Solution processing
            string sInput = "GenerateHeapSolution('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["HeapFullSolution"]) + "')";
            ScriptManager.RegisterStartupScript(this.Page, Page.GetType(), "text", sInput, true);
        }
    }

    [WebMethod]
    public static string GenerateMatrix(string sSortingNumbers)
    {
        string sOutput = CBinomialHeapFullSolution.BinomialHeap(sSortingNumbers, false);
        return sOutput;
    }
}

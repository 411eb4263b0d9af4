using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DesignAndAlgorithms;

public partial class InsertionSort : System.Web.UI.Page
{
    /// <summary>
    /// The quiz question opens GenerateMatrixBucket; else the saved list from the INSERTION cookie
    /// is loaded (both scripts take one key, so the question keeps the box).
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime myTime = DateTime.Now;
        LblDateTime.Text = myTime.ToString();
        //Load question from intelligent quiz module -starts

        if (Request.QueryString["InsertionSort"] != null)
        {
            // The query value is encoded so it cannot end the quoted argument early.
            string strTestYourselfQuestion = "GenerateMatrixBucket('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["InsertionSort"]) + "')";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strTestYourselfQuestion, true);
           
        }

        //Load question from intelligent quiz module -ends

        HttpCookie cookie = Request.Cookies["INSERTION"];

        if (cookie != null)
        {
            // The cookie value is encoded because the browser can change it.
            string strSortNum = HttpUtility.JavaScriptStringEncode(cookie["SORTNUMER"]);
            string strJavaFunctionName = "SetLastNumber('" + strSortNum + "')";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strJavaFunctionName, true);
        }

    }


    /// <summary>
    /// Saves the list for 120 days and returns the insertion sort steps.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sSortingNumbers)
    {

        HttpCookie cookieNew = new HttpCookie("INSERTION");
        cookieNew["SORTNUMER"] = sSortingNumbers;
        cookieNew.Expires = DateTime.Now.AddDays(120);
        System.Web.HttpContext.Current.Response.Cookies.Add(cookieNew);

        string Temp = "Done";
        Temp = cInsertionSort.SortArray(sSortingNumbers, 1, false);
        return Temp;

    }
}

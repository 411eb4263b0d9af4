/*
 * Backs the radix sort page. Page_Load offers the list saved in the RADIXSORT cookie and shows the
 * server time. GenerateMatrix saves a new list there and returns the result of
 * cRadixSort.SortArrayNew2.
 */
using DesignAndAlgorithms;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class RadixSort : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        HttpCookie cookie = Request.Cookies["RADIXSORT"];

        if (cookie != null)
        {
            // Escaping keeps quotes in the saved list from breaking the single-quoted
            // SetLastNumber call.
            string strSortNum = HttpUtility.JavaScriptStringEncode(cookie["SORTNUMER"]);
            string strJavaFunctionName = "SetLastNumber('" + strSortNum + "')";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strJavaFunctionName, true);
        }
        DateTime myTime = DateTime.Now;
        LblDateTime.Text = myTime.ToString();
    }

    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sSortingNumbers)
    {
        HttpCookie cookieNew = new HttpCookie("RADIXSORT");
        cookieNew["SORTNUMER"] = sSortingNumbers;
        // The cookie lasts 120 days by the server clock and is sent back on this page-method
        // response.
        cookieNew.Expires = DateTime.Now.AddDays(120);
        System.Web.HttpContext.Current.Response.Cookies.Add(cookieNew);
        string Temp = "Done";
        Temp = cRadixSort.SortArrayNew2(sSortingNumbers, false);
        return Temp;
    }
}

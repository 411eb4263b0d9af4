/*
 * Backs the selection sort page. Page_Load shows the server time and offers the list saved in the
 * SELECTIONSORT cookie. GenerateMatrix saves a new list to that cookie and returns the result of
 * cSelectionSort.
 */
using DesignAndAlgorithms;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class SelectionSort : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime myTime = DateTime.Now;
        LblDateTime.Text = myTime.ToString();
        

        HttpCookie cookie = Request.Cookies["SELECTIONSORT"];

        if (cookie != null)
        {
            // The saved list is escaped because it sits inside a single-quoted script argument.
            string strSortNum = HttpUtility.JavaScriptStringEncode(cookie["SORTNUMER"]);
            string strJavaFunctionName = "SetLastNumber('" + strSortNum + "')";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strJavaFunctionName, true);
        }

    }


    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sSortingNumbers)
    {

        HttpCookie cookieNew = new HttpCookie("SELECTIONSORT");
        cookieNew["SORTNUMER"] = sSortingNumbers;
        cookieNew.Expires = DateTime.Now.AddDays(120);
        // The cookie is added to the page-method response, so the next page load can read it back.
        System.Web.HttpContext.Current.Response.Cookies.Add(cookieNew);

        string Temp = "Done";
        Temp = cSelectionSort.SortArray(sSortingNumbers,false);
        return Temp;

    }
}

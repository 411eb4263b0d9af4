/*
 * Backs the quick sort page. Page_Load offers the list saved in the QUICKSORT cookie and shows the
 * server time. GenerateMatrix saves the new list there before sorting it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DesignAndAlgorithms;

public partial class QuickSort : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

        HttpCookie cookie = Request.Cookies["QUICKSORT"];

        if (cookie != null)
        {
            // Escaping stops quotes in the saved list from closing the SetLastNumber argument
            // early.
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
        HttpCookie cookieNew = new HttpCookie("QUICKSORT");
        cookieNew["SORTNUMER"] = sSortingNumbers;
        cookieNew.Expires = DateTime.Now.AddDays(120);
        System.Web.HttpContext.Current.Response.Cookies.Add(cookieNew);
        string Temp = "Done";
        // cQuickSort2 runs first on the same input; the text sent back comes from cQuickSort
        // alone.
        cQuickSort2.SortArray(sSortingNumbers);
        Temp = cQuickSort.SortArray(sSortingNumbers, false);
        return Temp;
    }
}

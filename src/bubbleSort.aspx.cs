/*
 * Backs the bubble sort page. Page_Load shows the server time and offers the list saved in the
 * BUBBLE cookie. GenerateMatrix saves a new list to that cookie and returns the result of
 * cBubbleSort.
 */
using DesignAndAlgorithms;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class bubbleSort : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime myTime = DateTime.Now;
        LblDateTime.Text = myTime.ToString();


        HttpCookie cookie = Request.Cookies["BUBBLE"];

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

        HttpCookie cookieNew = new HttpCookie("BUBBLE");
        cookieNew["SORTNUMER"] = sSortingNumbers;
        cookieNew.Expires = DateTime.Now.AddDays(120);
        System.Web.HttpContext.Current.Response.Cookies.Add(cookieNew);

        string Temp = "Done";
        // Passes 1 and false with the list, matching the arguments the insertion sort page uses
        // for its own sorter.
        Temp = cBubbleSort.SortArray(sSortingNumbers, 1, false);
        return Temp;

    }
}

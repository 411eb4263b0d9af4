/*
 * Backs the bucket sort page, which unlike the other sort pages remembers two values.
 * GenerateMatrix saves both the list and the bucket size in the BUCKETSORT cookie and returns the
 * result of cBucketSort. Page_Load passes both saved values to SetLastNumber and shows the server
 * time.
 */
using DesignAndAlgorithms;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class bucketSort : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime myTime = DateTime.Now;
        LblDateTime.Text = myTime.ToString();

        HttpCookie cookie = Request.Cookies["BUCKETSORT"];

        if (cookie != null)
        {
            string strSortNum = HttpUtility.JavaScriptStringEncode(cookie["SORTNUMER"]);
            string strBuketSize = HttpUtility.JavaScriptStringEncode(cookie["BUCKETSIZE"]);

            // Both values are escaped separately and sent as two single-quoted arguments, so the
            // bucket size reaches the client as text.
            string strJavaFunctionName = "SetLastNumber('" + strSortNum + "','" 
                + strBuketSize +"')";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strJavaFunctionName, true);
        }
    }


    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sSortingNumbers, int sBucketSize)
    {
        string Temp = "Done";

       
        HttpCookie cookieNew = new HttpCookie("BUCKETSORT");
        cookieNew["SORTNUMER"] = sSortingNumbers;
        // The integer size is stored as text, because cookie values are strings.
        cookieNew["BUCKETSIZE"] = sBucketSize.ToString();
        cookieNew.Expires = DateTime.Now.AddDays(120);
        System.Web.HttpContext.Current.Response.Cookies.Add(cookieNew);

        Temp = cBucketSort.SortArray(sSortingNumbers, sBucketSize, false);
        return Temp;

    }
}

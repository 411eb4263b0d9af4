/*
 * Backs the heap sort page. Page_Load shows the server time, passes a quiz question from the
 * HeapSort query key to GenerateMatrixHeap, and offers the list saved in the HEAPSORT cookie.
 * GenerateMatrix saves a list to that cookie and returns the sort from CHeapSort for a max or min
 * heap.
 */
using DesignAndAlgorithms;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class HeapSort : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime myTime = DateTime.Now;
        LblDateTime.Text = myTime.ToString();

        //Load question from intelligent quiz module -starts

        if (Request.QueryString["HeapSort"] != null)
        {
            // The question must contain an underscore. For example, "a_b" becomes
            // GenerateMatrixHeap('a','b'), and any parts after the second are dropped. With no
            // underscore, strQuestions[1] does not exist and an IndexOutOfRangeException is
            // thrown.
            string[] strQuestions = Request.QueryString["HeapSort"].Split('_');
            string strTestYourselfQuestion = "GenerateMatrixHeap('" + HttpUtility.JavaScriptStringEncode(strQuestions[0]) + "','" + HttpUtility.JavaScriptStringEncode(strQuestions[1]) + "')";
            // There is no return here, but the cookie script uses the same type and key, so
            // ScriptManager keeps this first one and the quiz question wins.
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strTestYourselfQuestion, true);
        }

        //Load question from intelligent quiz module -ends

        HttpCookie cookie = Request.Cookies["HEAPSORT"];

        if (cookie != null)
        {
            string strSortNum = HttpUtility.JavaScriptStringEncode(cookie["SORTNUMER"]);
            string strJavaFunctionName = "SetLastNumber('" + strSortNum + "')";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strJavaFunctionName, true);
        }

    }


    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sSortingNumbers,int sSolutionType)
    {
        HttpCookie cookieNew = new HttpCookie("HEAPSORT");
        cookieNew["SORTNUMER"] = sSortingNumbers;
        cookieNew.Expires = DateTime.Now.AddDays(120);
        System.Web.HttpContext.Current.Response.Cookies.Add(cookieNew);

        string Temp = "Done";
       

        bool isMaxHeap = true;

        // Only 2 selects a min heap; any other value sorts with a max heap.
        if(sSolutionType==2)//min heap
        {
            isMaxHeap = false;
        }
        Temp = CHeapSort.HeapSort(sSortingNumbers, isMaxHeap,false);
        return Temp;

    }
}

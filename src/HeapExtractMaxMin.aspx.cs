/*
 * Backs the heap extract page. Page_Load shows the server time and offers the list saved in the
 * HEAPMAXMIN cookie. GenerateMatrix saves a list there and returns the extract result from
 * CHeapSort for a max or min heap. GenerateHeapMatrix builds a heap through CHeapSort.
 */
using DesignAndAlgorithms;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class HeapExtractMaxMin : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime myTime = DateTime.Now;
        LblDateTime.Text = myTime.ToString();

        HttpCookie cookie = Request.Cookies["HEAPMAXMIN"];

        if (cookie != null)
        {
            string strSortNum = HttpUtility.JavaScriptStringEncode(cookie["SORTNUMER"]);
            string strJavaFunctionName = "SetLastNumber('" + strSortNum + "')";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strJavaFunctionName, true);
        }
    }


    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sSortingNumbers, int sSolutionType)
    {
        HttpCookie cookieNew = new HttpCookie("HEAPMAXMIN");
        cookieNew["SORTNUMER"] = sSortingNumbers;
        cookieNew.Expires = DateTime.Now.AddDays(120);
        System.Web.HttpContext.Current.Response.Cookies.Add(cookieNew);

        string Temp = "Done";
       

        bool isMaxHeap = true;

        // 2 means a min heap; every other value keeps the max-heap default, so 0 and 1 both give
        // max.
        if(sSolutionType==2)//min heap
        {
            isMaxHeap = false;
        }
        Temp = CHeapSort.ExtractMaxElement(sSortingNumbers, isMaxHeap);
        return Temp;

    }

     [System.Web.Services.WebMethod]
    public static string GenerateHeapMatrix(string sSortingNumbers,int iSolutionType)
    {
        // This method writes the HEAPMODIFY cookie rather than HEAPMAXMIN. That is the cookie the
        // add, delete and modify page reads, so a list built here is offered there on its next
        // load and not on this page.
        HttpCookie cookieNew = new HttpCookie("HEAPMODIFY");
        cookieNew["SORTNUMER"] = sSortingNumbers;
        cookieNew.Expires = DateTime.Now.AddDays(120);
        System.Web.HttpContext.Current.Response.Cookies.Add(cookieNew);

        string Temp = "Done";
       

        bool isMaxHeap = true;

        if(iSolutionType==2)//min heap
        {
            isMaxHeap = false;
        }
        Temp = CHeapSort.GenerateHeap(sSortingNumbers, isMaxHeap);
        return Temp;

    }
}

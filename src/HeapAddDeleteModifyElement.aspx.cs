/*
 * Backs a binary heap page where a user builds a max or min heap and then inserts, deletes or
 * changes a key. Page_Load shows the server time and, when the HEAPMODIFY cookie exists, queues
 * SetLastNumber with the saved list. GenerateHeapMatrix saves new input to that cookie and builds
 * the heap through CHeapSort. GenerateMatrix sends each edit to CHeapSort with only the edit's
 * values, so it acts on the heap that class already holds.
 */
using DesignAndAlgorithms;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class HeapAddDeleteModifyElement : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime myTime = DateTime.Now;
        LblDateTime.Text = myTime.ToString();

        HttpCookie cookie = Request.Cookies["HEAPMODIFY"];

        if (cookie != null)
        {
            // The saved list is escaped because it lands inside a single-quoted script argument.
            string strSortNum = HttpUtility.JavaScriptStringEncode(cookie["SORTNUMER"]);
            string strJavaFunctionName = "SetLastNumber('" + strSortNum + "')";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strJavaFunctionName, true);
        }

    }


    [System.Web.Services.WebMethod]
    public static string GenerateHeapMatrix(string sSortingNumbers,int iSolutionType)
    {
        HttpCookie cookieNew = new HttpCookie("HEAPMODIFY");
        cookieNew["SORTNUMER"] = sSortingNumbers;
        cookieNew.Expires = DateTime.Now.AddDays(120);
        System.Web.HttpContext.Current.Response.Cookies.Add(cookieNew);

        string Temp = "Done";
       

        bool isMaxHeap = true;

        // Only 2 selects a min heap; 1 or any other value keeps the max heap.
        if(iSolutionType==2)//min heap
        {
            isMaxHeap = false;
        }
        Temp = CHeapSort.GenerateHeap(sSortingNumbers, isMaxHeap);
        return Temp;

    }


    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(int iSelectedType,int iCurrentValue, int iModifyValue)
    {
        string Temp = "Done";

        // 1 inserts iCurrentValue, 2 deletes it and 3 replaces it with iModifyValue; any other
        // value returns "Done".
        switch(iSelectedType)
        {
            case 1://Insert
                Temp = CHeapSort.InsertElement(iCurrentValue);


                break;
            case 2://Delete
                Temp = CHeapSort.DeleteElement(iCurrentValue);
                break;
            case 3: //Modify
                Temp = CHeapSort.ModifyHeapElement(iCurrentValue, iModifyValue);
                break;
            
        }


        return Temp;

    }
}

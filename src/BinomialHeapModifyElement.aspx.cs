/*
 * Drives a binomial heap page where a user builds a heap and then inserts, deletes or changes a
 * key. Page_Load shows the server time and queues one client script: either a quiz question from
 * the query string or the last input saved in the BHEAPMODIFY cookie. GenerateHeapMatrix saves new
 * input to that cookie and builds the heap through CBinomialHeapA. GenerateMatrix then reads the
 * heap back through CBinomialHeapA getters that take no input, so it works on whatever heap that
 * class already holds.
 */
using DesignAndAlgorithms;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class BinomialHeapModifyElement : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime myTime = DateTime.Now;
        LblDateTime.Text = myTime.ToString();

        //Load question from intelligent quiz module -starts

        if (Request.QueryString["HeapModifyElement"] != null)
        {
            string strTestYourselfQuestion = HttpUtility.JavaScriptStringEncode(Request.QueryString["HeapModifyElement"]);
            string strJavaFunction_TestYourself = "GenrateModifyElement('" + strTestYourselfQuestion + "')";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strJavaFunction_TestYourself, true);
            // Returning here skips the cookie, so the saved list never replaces a quiz question
            // that arrived in the query string.
            return;
        }

        //Load question from intelligent quiz module -ends
        HttpCookie cookie = Request.Cookies["BHEAPMODIFY"];

        if (cookie != null)
        {
            // The cookie value is JavaScript-escaped because it is placed inside the single-quoted
            // argument of SetLastNumber, where an unescaped quote would end the literal early.
            string strSortNum = HttpUtility.JavaScriptStringEncode(cookie["SORTNUMER"]);
            string strJavaFunctionName = "SetLastNumber('" + strSortNum + "')";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strJavaFunctionName, true);
        }

    }


    [System.Web.Services.WebMethod]
    public static string GenerateHeapMatrix(string sSortingNumbers)
    {
        HttpCookie cookieNew = new HttpCookie("BHEAPMODIFY");
        cookieNew["SORTNUMER"] = sSortingNumbers;
        // The cookie lasts 120 days by the server clock and goes back on the page-method response,
        // which is how Page_Load finds it on a later visit.
        cookieNew.Expires = DateTime.Now.AddDays(120);
        System.Web.HttpContext.Current.Response.Cookies.Add(cookieNew);

        string Temp = "Done";
        Temp = CBinomialHeapA.BinomialHeap(sSortingNumbers, false, true);
        return Temp;

    }


    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(int iSelectedType,int iCurrentValue, int iModifyValue)
    {
        string Temp = "Done";

        // 1 inserts, 2 deletes and 3 changes a key; any other value leaves Temp as "Done".
        switch(iSelectedType)
        {
            case 1://Insert

                // An insert is done as a merge in three ordered calls: the current heap is staged
                // as array 0, the new key as array 1, and the call with id 2 and true produces the
                // text that is returned.
                string BnomialArray = CBinomialHeapA.GetBinomialArray();
                CBinomialHeapMerge.BinomialHeapMerge(BnomialArray, 0, false);
                CBinomialHeapMerge.BinomialHeapMerge(iCurrentValue.ToString(), 1, false);
                Temp = CBinomialHeapMerge.BinomialHeapMerge("", 2,true);

                break;
            case 2://Delete
                sHeapInfo_[] BinomialHeap = CBinomialHeapA.GetBinomialHeap();
                int iMinValue = 0;
                //Find current minimum and modify the element to one below it.
                for (int ipp = 0; ipp < BinomialHeap.Length; ipp++)
                {
                    if(ipp==0)
                    {
                        iMinValue = BinomialHeap[ipp].MyHeap.ivalue;
                    }
                    else
                    {
                        iMinValue = Math.Min(iMinValue, BinomialHeap[ipp].MyHeap.ivalue);
                    }
                }
               
                // A delete lowers the chosen key to one below the minimum (3 gives 2 in the
                // example above), so it becomes the smallest key, and then deletes that value.
                // IsDeletingElement is on only across those two calls.
                ClsDrawTreeGraph.IsDeletingElement = true;
                ClsDrawTreeGraph.iDeleteValue = iMinValue - 1;
                Temp = CBinomialHeapA.ModifiyElement(iCurrentValue, iMinValue-1, true);
                Temp += CBinomialHeapA.DeleteElemet(iMinValue-1);
                ClsDrawTreeGraph.IsDeletingElement = false;
                // The merge output is appended after the modify and delete text, so the caller
                // receives all three steps in one string.
                Temp += CBinomialHeapMerge.BinomialHeapMerge();
                break;
            case 3: //Modify
                // A modify passes false where the delete path passes true to the same call.
                Temp = CBinomialHeapA.ModifiyElement(iCurrentValue, iModifyValue, false);
                break;
            
        }


        return Temp;

    }

}

/*
 * Lets the client pass binomial heap inputs to CBinomialHeapMerge one array at a time, with
 * iArrayId choosing the slot and false as the final flag. Each call also saves the input in the
 * BINOMIALHEAPSORT cookie, which the binomial heap page reads.
 */
using DesignAndAlgorithms;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class MergBinomialHeap : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
		
    }

    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(string sSortingNumbers,int iArrayId)
    {

        HttpCookie cookieNew = new HttpCookie("BINOMIALHEAPSORT");
        cookieNew["SORTNUMER"] = sSortingNumbers;
        cookieNew.Expires = DateTime.Now.AddDays(120);
        System.Web.HttpContext.Current.Response.Cookies.Add(cookieNew);

        string Temp = "Done";
        Temp = CBinomialHeapMerge.BinomialHeapMerge(sSortingNumbers,iArrayId,false);
        return Temp;

    }
}

/*
 * Page method that parses the client's input as a whole number and returns the bar chart table
 * cBarchart builds for it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using MathWebsiteDll.PrimaryClass.ClsFour;

public partial class Barchart : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    [WebMethod]
    public static string GenerateMatrix(string sInputs)
    {
        // int.Parse throws on empty or non-numeric input, so such a call fails instead of
        // returning a table.
        int ichart = int.Parse(sInputs);
        cBarchart objBarchart = new cBarchart();
        string sResponse = objBarchart.GenerateTable(ichart);
        return sResponse;
    }
}

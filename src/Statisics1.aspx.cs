/*
 * Two page methods for the mean page, each using a new cStatistics. GenerateMatrix builds the
 * input matrix from the client's values and type. GenerateMeanTable builds the mean table from the
 * matrix values, type and method type.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using MathWebsiteDll.Class910;

public partial class Statisics1 : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    [WebMethod]
    public static string GenerateMeanTable(string sMatrixValue, int iType, int iMethodType)
    {
        string sResponse = "Done";
        cStatistics objStat = new MathWebsiteDll.Class910.cStatistics();//Action Class
        sResponse = objStat.GenerateMeanTable(sMatrixValue, iType, iMethodType);
        return sResponse;
    }

    [WebMethod]
    public static string GenerateMatrix(string sInputs, int iType)
    {
        string sResponse = "Done";
        cStatistics objStat = new MathWebsiteDll.Class910.cStatistics();//Action Class
        sResponse = objStat.GenerateInputMatrix(sInputs, iType);
        return sResponse;
    }
}

using Elementary;
using VeltalixUtilties;
using System;
using System.Web;
using System.Web.UI;

public partial class Counting : System.Web.UI.Page
{
    public static cCounting objCounting;
    protected string StartNumber { get; set; }
    protected string EndingNumber { get; set; }
   

    protected void Page_Load(object sender, EventArgs e)
    {
        // Replaced on every page load; static, so users share the latest instance.
        objCounting = new cCounting();
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();
    }


    [System.Web.Services.WebMethod()]
    public static int[] GetSubmitAnswer(int Ivalue)
    {
        // The answers only match the last GenerateMatrix call made after the latest page load.
        return objCounting.GetCountingAnswer();
    }

    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(int iStartNumber, int iEndingNumber)
    {
        string sOut = "";
        // The start and end bounds go through unchecked; ordering is left to the counting class.
        sOut = objCounting.GenerateMatrix(iStartNumber, iEndingNumber);
        return sOut;
    }
}

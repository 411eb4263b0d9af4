using Elementary;
using VeltalixUtilties;
using System;
using System.Web;
using System.Web.UI;

public partial class Counting : System.Web.UI.Page
{
    // This user's own worksheet, kept in their session; a new one until the page makes it.
    public static cCounting objCounting
    {
        get { return (cCounting)(HttpContext.Current.Session["Counting"] ?? (objCounting = new cCounting())); }
        set { HttpContext.Current.Session["Counting"] = value; }
    }
    protected string StartNumber { get; set; }
    protected string EndingNumber { get; set; }
   

    protected void Page_Load(object sender, EventArgs e)
    {
        // A new worksheet for this user on every page load.
        objCounting = new cCounting();
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();
    }


    [System.Web.Services.WebMethod()]
    public static int[] GetSubmitAnswer(int Ivalue)
    {
        // The answers match this user's last GenerateMatrix call after their latest page load.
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

using Elementary;
using VeltalixUtilties;
using System;
using System.Web;
using System.Web.UI;

public partial class NumberToWord : System.Web.UI.Page
{
    // This user's own worksheet, kept in their session; a new one until the page makes it.
    public static cNumericToNumber objNumericToNumber
    {
        get { return (cNumericToNumber)(HttpContext.Current.Session["NumberToWord"] ?? (objNumericToNumber = new cNumericToNumber())); }
        set { HttpContext.Current.Session["NumberToWord"] = value; }
    }
    protected string StartNumber { get; set; }
    protected string EndingNumber { get; set; }


    protected void Page_Load(object sender, EventArgs e)
    {
        objNumericToNumber = new cNumericToNumber();
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();
    }


    [System.Web.Services.WebMethod()]
    public static int[] GetSubmitAnswer(int Ivalue)
    {
        // The answers correspond to this user's last GenerateMatrix after their latest load.
        return objNumericToNumber.GetCountingAnswer();
    }

    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(int iStartNumber, int iEndingNumber)
    {
        string sOut = "";
        // Builds the range worksheet from iStartNumber to iEndingNumber.
        sOut = objNumericToNumber.GenerateMatrix(iStartNumber, iEndingNumber);
        return sOut;
    }
}

using Elementary;
using VeltalixUtilties;
using System;
using System.Web;
using System.Web.UI;

public partial class NumberToWord : System.Web.UI.Page
{
    /// <summary>
    /// Static and re-created on every load, so it is shared by concurrent users.
    /// </summary>
    public static cNumericToNumber objNumericToNumber;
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
        // The answers only correspond to the last GenerateMatrix after the latest load.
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

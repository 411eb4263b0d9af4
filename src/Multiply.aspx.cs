/*
 * Backs a multiplication page: GenerateMatrix asks the static multiplication class for questions
 * built from a count, a multiplier, a multiplicand and a carry setting, and GetSubmitAnswer reads
 * the answers back from that same class. Neither this page nor the session holds a worksheet, so
 * any state kept between the two calls lives in that class.
 */
using Elementary;
using VeltalixUtilties;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Multiply : System.Web.UI.Page
{
    protected string Multiplier { get; set; }
    protected string Multiplicand { get; set; }
    protected string TotalQuestion { get; set; }
    protected string CarryOver { get; set; }


    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();
    }
    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(int iMultiplier, int iQuestionCount,int iMultiplicand,int icarryOver)
    {
        string sOut = "";
        // The library takes the question count first, ahead of the multiplier and the
        // multiplicand.
        sOut = CMultiplication.GenerateMatrix(iQuestionCount, iMultiplier, iMultiplicand, icarryOver, false);
        return sOut;
    }
    [System.Web.Services.WebMethod()]
    public static string GetSubmitAnswer(int Ivalue)
    {
        return CMultiplication.GetTestAnswer();
    }
}

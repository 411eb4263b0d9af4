/*
 * Backs the common factor page. GenerateMatrix splits the comma-separated expressions and returns
 * the worked answer from CFactorisationClass8.FindCommonFactor. The practice methods get a common
 * factor question and its answers from cTestYourSelf. The load handler shows the current time.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using MathForEight;
using System.Web.Services;
using ElementaryB;
using MathAlgoLibrary;

public partial class Factorizaion : System.Web.UI.Page
{
    protected string sExpressions
    {
        get;
        set;
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        //Record End Time....
        DateTime dt;
        dt = DateTime.Now;
        LblDateTime.Text = dt.ToString();
    }
    [WebMethod]
    public static string GenerateMatrix(string sExpressions)
    {
        string sAnswer = "HI";
        // Splits on commas, so "6x,9x" becomes two terms, while an empty input gives one empty
        // term.
        string[] sExps = sExpressions.Split(new char[] { ',' });
        double iCommon;
        string sExtracted;
        sAnswer = CFactorisationClass8.FindCommonFactor(sExps, out iCommon, out sExtracted, false);
        return sAnswer;
    }

    [WebMethod]
    public static string GenerateTestYourselfMatrix(string sDecimalNumber)
    {
        cTestYourSelf.bForTesting = false;
        return cTestYourSelf.TestCommonFactor();
    }

    [WebMethod]
    public static string GetSubmitAnswer(int Ivalue)
    {
        return cTestYourSelf.GetAnswers();
    }
}

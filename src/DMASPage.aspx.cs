/*
 * Backs the DMAS page. GenerateMatrix hands the expression to cDmas.SolveExpression and returns
 * its answer. The practice methods ask cTestYourSelf for a TestFindFactors question and read
 * answers with GetAnswers2, the same pair FindFactors uses. The load handler shows the current
 * time.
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
using MathAlgoLibrary;

public partial class DMASPage : System.Web.UI.Page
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
        cDmas objDmas = new cDmas();
        string sAnswer = "";
        sAnswer = objDmas.SolveExpression(sExpressions);
        return sAnswer;
    }

    [WebMethod]
    public static string GenerateTestYourselfMatrix(int empty)
    {
        // Difficulty is fixed at BEGINER whatever the client sends.
        return cTestYourSelf.TestFindFactors(EDifficultyLevel_.BEGINER);
    }

    [WebMethod]
    public static string GetSubmitAnswer(int Ivalue)
    {
        return cTestYourSelf.GetAnswers2();
    }
}

/*
 * Backs the common expression factor page. GenerateMatrix calls SolveForFactorization with both
 * flags false, as the grouping page does. The practice method clears cTestYourSelf.bForTesting and
 * asks TestFindCommonExpression for a question at the cast difficulty. GetSubmitAnswer returns the
 * answers upper-cased, and the load handler shows the current time.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using ElementaryB;
using MathAlgoLibrary;

public partial class cFactorizeExpression : System.Web.UI.Page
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
        cFactorizeExpress objFactorExp = new cFactorizeExpress();
        sAnswer = objFactorExp.SolveForFactorization(sExpressions, false, false);
        return sAnswer;
    }

    [WebMethod]
    public static string GenerateTestYourselfMatrix(int iDifficultyType)
    {
        cTestYourSelf.bForTesting = false;
        // Any integer casts without a range check; for example, 7 becomes (EDifficultyLevel_)7.
        EDifficultyLevel_ iDiffi = (EDifficultyLevel_)iDifficultyType;
        return cTestYourSelf.TestFindCommonExpression(iDiffi);
    }

    [WebMethod]
    public static string GetSubmitAnswer(int Ivalue)
    {
        return cTestYourSelf.GetAnswers().ToUpper();
    }
}

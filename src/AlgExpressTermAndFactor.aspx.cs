/*
 * Backs the terms and factors page. One page method sends an expression to cFactorizeExpress.
 * Another casts a numeric difficulty to EDifficultyLevel_ and builds a practice question through
 * cTestYourSelf, and a third returns cTestYourSelf answers. The load handler only writes the
 * current time into a label.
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

public partial class AlgExpressTermAndFactor : System.Web.UI.Page
{
    protected string sExpressions
    {
        get;
        set;
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        //Record Start Time....
        DateTime dt;
        dt = DateTime.Now;
        LblDateTime.Text = dt.ToString();
    }
    [WebMethod]
    public static string GenerateMatrix(string sExpressions)
    {
        cFactorizeExpress objFactorFour = new cFactorizeExpress();
        string sAnswer = objFactorFour.FindTermandFactorsExpression(sExpressions, false);
        return sAnswer;
    }

    [WebMethod]
    public static string GenerateTestYourselfMatrix(int iDifficultyLevel)
    {
        // The cast accepts any integer, even one that no enum member names.
        EDifficultyLevel_ iQuestionType = (EDifficultyLevel_)iDifficultyLevel;
        return cTestYourSelf.TestFindTermsAndFactor(iQuestionType);
    }

    [WebMethod]
    public static string GetSubmitAnswer(int Ivalue)
    {
        return cTestYourSelf.GetAnswers();
    }
}

/*
 * Backs the algebraic division page. The practice method clears cTestYourSelf.bForTesting, turns
 * the question type into a difficulty and asks cTestYourSelf for an identity factorisation
 * question. The answer method returns cTestYourSelf answers upper-cased. The load handler shows
 * the current time.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using MathAlgoLibrary;
using MathWebsiteDll.PrimaryClass.ClsFour;

public partial class AlgebraicDivision : System.Web.UI.Page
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
        return sAnswer;
    }

    [WebMethod]
    public static string GenerateTestYourselfMatrix(int iQuestionType)
    {
        cTestYourSelf.bForTesting = false;
        EDifficultyLevel_ iDiffi = EDifficultyLevel_.BEGINER;
        // Only 1 maps to BEGINER; every other value, such as 0 or 3, gives INTERMEDIATE.
        if (iQuestionType == 1)
        {
            iDiffi = EDifficultyLevel_.BEGINER;
        }
        else
        {
            iDiffi = EDifficultyLevel_.INTERMEDIATE;
        }
        // The first argument, 1, goes in as the identity type, while the difficulty comes from the
        // branch above.
        return cTestYourSelf.TestFactorWithIdentity(1, iDiffi);
    }

    [WebMethod]
    public static string GetSubmitAnswer(int Ivalue)
    {
        return cTestYourSelf.GetAnswers().ToUpper();
    }
}

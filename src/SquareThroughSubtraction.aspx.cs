/*
 * Backs the square root through subtraction page. GenerateMatrix passes the number to
 * SqaureRootThroughSubtraction.GenerateSolution. The practice method clears
 * cTestYourSelf.bForTesting before asking for a matching question, and GetSubmitAnswer returns
 * cTestYourSelf.GetAnswers. The load handler shows the current time.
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

public partial class SquareThroughSubtraction : System.Web.UI.Page
{
    protected string sSquareRoot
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
    public static string GenerateMatrix(int sSquareRoot)
    {
        string sMessage = "";
        SqaureRootThroughSubtraction objSqaureThroughSubtraction = new SqaureRootThroughSubtraction();
        // Both the solver here and the practice question get false as their last argument.
        sMessage = objSqaureThroughSubtraction.GenerateSolution(sSquareRoot, false);
        return sMessage;
    }

    [WebMethod]
    public static string GenerateTestYourselfMatrix(string sDecimalNumber)
    {
        cTestYourSelf.bForTesting = false;
        return cTestYourSelf.TestSquareRootThroughSubtraction(false);
    }

    [WebMethod]
    public static string GetSubmitAnswer(int Ivalue)
    {
        return cTestYourSelf.GetAnswers();
    }
}

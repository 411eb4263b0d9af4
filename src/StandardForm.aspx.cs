using System;
using System.Web;
using System.Web.UI;

public partial class StandardForm : System.Web.UI.Page
{
    /// <summary>
    /// Stamps the label with server local time on every request, postbacks included.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();
    }

    [System.Web.Services.WebMethod()]
    public static string GetSubmitAnswer(int Ivalue)
    {
        // Returns whatever answers the shared test generator holds, so it only matches the
        // worksheet last produced by any caller of that generator.
        return MathAlgoLibrary.cTestYourSelf.GetAnswers();
    }
    [System.Web.Services.WebMethod()]
    public static string GenerateTestYourselfMatrix(int itxtDigits)
    {
        return MathAlgoLibrary.cTestYourSelf.TestStandardForm(itxtDigits,false);
    }
    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(string sExpression, int iQuestionId )
    {
        // The initial value is always overwritten by the next line.
        String sOut = "Done";
        sOut = ElementaryB.cStandardForm.StandardNumber(sExpression, false);
         return sOut;
    }
}

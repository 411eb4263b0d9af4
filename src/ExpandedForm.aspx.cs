/*
 * Backs the expanded-form page. It shows the server time, and its page methods either expand a
 * number through a fresh cExpandedForm, build a test question through cTestYourSelf, or return
 * that class's answers.
 */
using ElementaryB;
using MathAlgoLibrary;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class ExpandedForm : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime myTime = DateTime.Now;
        LblDateTime.Text = myTime.ToString();
    }

    [System.Web.Services.WebMethod]
    public static string GetSubmitAnswer(int Ivalue)
    {
        return cTestYourSelf.GetAnswers();
    }

    [System.Web.Services.WebMethod]
    public static string GenerateTestYourselfMatrix(int  itxtDigits)
    {

        string Temp = "Done";
        
        // Passes false as the second argument along with the digit count sent by the client.
        Temp = cTestYourSelf.TestExpandingForm(itxtDigits, false);
        return Temp;

    }


    [System.Web.Services.WebMethod]
    public static string GenerateMatrix(double dNumber, int iQuestionId)
    {
        string Temp = "Done";
        cExpandedForm objExp = new cExpandedForm();
        // A new cExpandedForm is created on every call, and 0 is always passed as the second
        // argument.
        Temp = objExp.ExpandTheNumber(dNumber, 0);
        return Temp;

    }
}

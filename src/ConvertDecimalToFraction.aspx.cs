using System;
using System.Web;
using System.Web.UI;

public partial class ConvertDecimalToFraction : System.Web.UI.Page
{
    /// <summary>
    /// Static, so shared by every request.
    /// </summary>
    public static bool IsTesting;

    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();
    }

    [System.Web.Services.WebMethod()]
    public static string GetSubmitAnswer(int Ivalue)
    {
        return MathAlgoLibrary.CdecimalToFraction.GetAnswers();
    }

    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(string sDecimalNumber)
    {
        // Forced false each call, so the parse branch always runs and the generator branch never
        // does.
        IsTesting = false;
        if (IsTesting == false)
        {
            // double.Parse uses the server culture and throws on empty or non-numeric input, which
            // fails the request.
            return MathAlgoLibrary.CdecimalToFraction.ConvertDecimalToFraction(double.Parse(sDecimalNumber), true, false) ;
        }
        else
        {
            return MathAlgoLibrary.CdecimalToFraction.TestGeneratorFile();
        }
    }
   

    [System.Web.Services.WebMethod()]
    public static string GenerateTestYourselfMatrix(string sDecimalNumber)
    {
        // The argument is ignored; a new random set is generated each call.
        return MathAlgoLibrary.CdecimalToFraction.Generate_Matrix(false);
    }

}

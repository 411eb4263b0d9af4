/*
 * Backs a mass conversion page: GenerateMatrix hands the two typed amounts and the chosen type to
 * a new converter, and the practice pair generates questions and reads their answers through the
 * static practice class. It passes 0 as the final argument in both calls, where the liquid page
 * passes 1.
 */
using Elementary.Conversion;
using System;
using System.Web;
using System.Web.UI;

public partial class MassConversion : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }

    [System.Web.Services.WebMethod()]
    public static string GetSubmitAnswer(int Ivalue)
    {
        return MathAlgoLibrary.cTestYourSelf.GetAnswers();
    }
    [System.Web.Services.WebMethod()]
    public static string GenerateTestYourselfMatrix(string sDecimalNumber)
    {
        MathAlgoLibrary.cTestYourSelf.bForTesting = false;
        return MathAlgoLibrary.cTestYourSelf.Conversion(0);
    }
    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(int txtKG, int txtGram, int txtType)
    {
        string sOut = "Done";
        cConversion objconv = new cConversion();
        sOut = objconv.ConvertTO(txtKG, txtGram, txtType,0);
        return sOut;
    }

}

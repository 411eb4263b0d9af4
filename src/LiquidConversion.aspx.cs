/*
 * Backs a liquid conversion page: GenerateMatrix converts two typed amounts of a chosen type
 * through a new converter, and the practice pair generates and answers questions through the
 * static practice class. It passes 1 as the last conversion argument in both places, where the
 * mass page passes 0.
 */
using Elementary.Conversion;
using System;
using System.Web;
using System.Web.UI;

public partial class LiquidConversion : System.Web.UI.Page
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
        return MathAlgoLibrary.cTestYourSelf.Conversion(1);
    }
    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(int txtKG, int txtGram, int txtType)
    {
        string sOut = "Done";
        cConversion objconv = new cConversion();
        sOut = objconv.ConvertTO(txtKG, txtGram, txtType, 1);
        return sOut;
    }
}

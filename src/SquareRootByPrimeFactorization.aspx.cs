/*
 * Backs the square root by prime factorisation page. GenerateMatrix asks cFactorisation for
 * factors, with 2 as the third argument. The practice method chooses a square root question or a
 * perfect-root question, and GetSubmitAnswer picks the matching GetAnswers overload. The load
 * handler shows the current time.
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

public partial class SquareRootByPrimeFactorization : System.Web.UI.Page
{
    protected string sSquareRoot
    {
        get;
        set;
    }
    protected string sSquareRootMul
    {
        get;
        set;
    }
    protected string sSquareRootDiv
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
    public static string GenerateMatrix(int sSquareRoot, int itype)
    {
        //Find Square Root Using Prime Factorisation....
        string sMessage = "Done";
        cFactorisation objFactor = new cFactorisation();
        sMessage = objFactor.FindFactors(sSquareRoot, itype, 2);
        return sMessage;
    }

    [WebMethod]
    public static string GenerateTestYourselfMatrix(int iID)
    {
        cTestYourSelf.bForTesting = false;
        string sMessage = "";
        // ID 0 chooses TestSquareeRoot; any other ID, such as 1, chooses TestIsPerfectRoot with 1,
        // where the cube root page passes 2.
        if (iID == 0)
        {
            sMessage = cTestYourSelf.TestSquareeRoot(false);
        }
        else
        {
            sMessage = cTestYourSelf.TestIsPerfectRoot(1, false);
        }
        return sMessage;
    }

    [WebMethod]
    public static string GetSubmitAnswer(int Ivalue)
    {
        // 0 calls GetAnswers with no argument, and any other value passes true, mirroring the ID
        // choice in the practice method.
        if (Ivalue == 0)
        {
            return cTestYourSelf.GetAnswers();
        }
        else
        {
            return cTestYourSelf.GetAnswers(true);
        }
    }
}

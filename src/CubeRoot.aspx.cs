/*
 * Backs the cube root page. GenerateMatrix asks cFactorisation for factors of the number, with 3
 * as the third argument. The practice method picks a cube root question or a perfect-root question
 * by ID, and GetSubmitAnswer picks the matching GetAnswers overload. The load handler shows the
 * current time.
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
using ElementaryB;

public partial class CubeRoot : System.Web.UI.Page
{
    protected string sCubeRoot
    {
        get;
        set;
    }
    protected string sCubeRootMul
    {
        get;
        set;
    }
    protected string sCubeRootDiv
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
    public static string GenerateMatrix(int sCubeRoot, int itype)
    {
        string sMessage = "Done";
        cFactorisation objFactor = new cFactorisation();
        // The square root page makes the same call with 2 in place of 3.
        sMessage = objFactor.FindFactors(sCubeRoot, itype, 3);
        return sMessage;
    }

    [WebMethod]
    public static string GenerateTestYourselfMatrix(int iID)
    {
        cTestYourSelf.bForTesting = false;
        string sMessage = "";
        // 0 chooses the cube root question; any other ID, such as 1, chooses TestIsPerfectRoot
        // with 2.
        if (iID == 0)
        {
            sMessage = cTestYourSelf.TestCubeRoot(false);
        }
        else
        {
            sMessage = cTestYourSelf.TestIsPerfectRoot(2, false);
        }
        return sMessage;
    }

    [WebMethod]
    public static string GetSubmitAnswer(int Ivalue)
    {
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

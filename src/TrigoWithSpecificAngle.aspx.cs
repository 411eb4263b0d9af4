/*
 * Backs the specific angle trigonometry page. A non-postback load reads the TrigoSpecificAngle CSV
 * through TrigoSpecificAngle.ReadTrigonometryFile. SolveTheExpression upper-cases the expression
 * before cNewPostfixTrigo.SolveGenericExpression works it out. The load handler also shows the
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
using MathWebsiteDll.Class910;
using MathAlgoLibrary;

public partial class TrigoWithSpecificAngle : System.Web.UI.Page
{
    static string Matrixstring = "";
    protected string sExpression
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
        if (!IsPostBack)
        {
            string sFilePath = Server.MapPath("~") + "Data\\CSV" + "\\TrigoSpecificAngle" + ".csv";
            TrigoSpecificAngle.ReadTrigonometryFile(sFilePath);
        }
    }

    [WebMethod]
    public static string SolveTheExpression(string sExpression)
    {
        cNewPostfixTrigo objTriFour = new cNewPostfixTrigo();
        // Upper-casing first, so that "sin 30" becomes "SIN 30", means the solver sees a single
        // letter case.
        string sAnswer = objTriFour.SolveGenericExpression(sExpression.ToUpper());
        return sAnswer;
    }
}

/*
 * Backs the tangent and secant page. Every load writes the time, reads a rules CSV into
 * sEnglishRules and reads a tangent-and-secant CSV through CommonClass.ReadMensurationFile2.
 * GenerateMatrix returns cCircleSecantTangent.FindValue for the client's expression.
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
using ElementaryB;
using MathAlgoLibrary;

public partial class TangetToCircle : System.Web.UI.Page
{
    public static CAutoFileGeneration objAutoGenerate = new CAutoFileGeneration();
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
        string sFilePath = Server.MapPath("~") + "Data\\CSV" + "\\TangentAndSecant" + ".csv";


        string sFilePath2 = Server.MapPath("~") + "Data\\Rules\\TangentSecantRules.csv";
        // Unlike the other pages that read CSV data, these files are re-read on every request,
        // postbacks included, not only when IsPostBack is false.
        sEnglishRules.ReadEnglishRules(sFilePath2);
        MathAlgoLibrary.CommonClass.ReadMensurationFile2(sFilePath);
    }


    [WebMethod]
    public static string GenerateMatrix(string sExpressions)
    {
        cCircleSecantTangent objConvert = new cCircleSecantTangent();
        CAutoFileGeneration objAutoGenerate = new CAutoFileGeneration();
        return objConvert.FindValue(sExpressions);
    }
}

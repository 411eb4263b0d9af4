/*
 * Builds the coordinate geometry question matrix from a CSV file on a non-postback load and keeps
 * it in a static string, which GenerateMatrix returns. Answers are checked through the shared
 * CAutoFileGeneration instance.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Web.Services;
using System.Web.Security;
using ElementaryB;


public partial class CoordinateGeometry : System.Web.UI.Page
{
    public static CAutoFileGeneration objAutoGenerate = new CAutoFileGeneration();
    /// <summary>
    /// Static, so the latest build is shared by all users; it stays empty until some request loads
    /// the page without postback.
    /// </summary>
    static string Matrixstring = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime dateTime = DateTime.Now;
        if (!IsPostBack)
        {
            string sFilePath = Server.MapPath("~") + "Data\\CSV" + "\\CoordinateGeometry" + ".csv";
            string sPath = Server.MapPath("~") + "Data" + "\\";
            Matrixstring = objAutoGenerate.Initalize(sPath, sFilePath, "Coordinate Geometry", "SubmitAnswerA(this.id);", 0);
        }
    }
    [WebMethod]
    public static string GenerateMatrix(string sOptions)
    {
        return Matrixstring;
    }

    [WebMethod]
    public static string GetSubmitAnswerA(string sValue, int Position)
    {
        return objAutoGenerate.GetCIValue(sValue, 0, Position, null, false);
    }
}

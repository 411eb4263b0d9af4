/*
 * Backs the right-triangle trigonometry page through one static cTrigonometry instance that all
 * requests share. Page methods draw and solve a triangle from the three side strings and point
 * data, create and check practice questions, and load a saved upload. A non-postback load stores
 * the upload folder path in a static field, fills the time label and sets the name box to Guest.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using System.IO;
using System.Drawing.Imaging;

public partial class Trigonometry : System.Web.UI.Page
{
    protected string sHypotenuse
    {
        get;
        set;
    }
    protected string sPerPandicular
    {
        get;
        set;
    }
    protected string sBase
    {
        get;
        set;
    }

    public static cTrigonometry objTrigonometry = new cTrigonometry();
    /// <summary>
    /// Empty until some page load runs without postback, and shared by all users after that.
    /// </summary>
    public static string ServerTempPath = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            ServerTempPath = Server.MapPath("~") + ("UploadedFile\\");
            //Record End Time....
            DateTime dt;
            dt = DateTime.Now;
            LblDateTime.Text = dt.ToString();


            txtName.Value = "Guest";
        }
    }
    [WebMethod]
    public static string LoadSaveFile(string SLoadFileName)
    {
        // GetFileName keeps only the last segment of the client's name, so the path stays inside
        // the upload folder; for example, "x\y.txt" gives "y.txt".
        string sFileName = ServerTempPath + "\\" + Path.GetFileName(SLoadFileName);
        string sReturnValue = objTrigonometry.LoadSaveFile(sFileName);
        // The file is deleted once it has been loaded, so each upload can be loaded only once.
        File.Delete(sFileName);
        return sReturnValue;
    }

    [WebMethod]
    public static string SubmitAnswer(string Stestyourself)
    {
        string sTestReturn = objTrigonometry.GetFinalSolution(Stestyourself, false);
        return sTestReturn;
    }

    [WebMethod]
    public static string TestYourself(string Stestyourself)
    {
        string sTestYourSelf = objTrigonometry.CreateTestYourself();
        return sTestYourSelf;
    }

    [WebMethod]
    public static string DrawTriangle(string SHypotenuse, string SBase, string SPerpandicular, string STrianglePoints)
    {
        string sDrawTriangle = objTrigonometry.DrawTriangle(SHypotenuse, SBase, SPerpandicular, STrianglePoints);
        return sDrawTriangle;
    }

    [WebMethod]
    public static string SolveTrignometry(string SHypotenuse, string SBase, string SPerpandicular, string STrianglePoints)
    {
        string sSolveTrigonometry = objTrigonometry.Solve(SHypotenuse, SBase, SPerpandicular, STrianglePoints, true);
        return sSolveTrigonometry;
    }
}

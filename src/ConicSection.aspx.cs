/*
 * Backs a straight-line worksheet: its first load reads questions from StraightLine.csv and
 * captions from StraightLineCaption.csv, builds the markup once and keeps it in a static string.
 * GenerateMatrix returns that markup. GetSubmitAnswerA and CalculateCIS both pass the submitted
 * value to the shared generator's answer check.
 */
using ElementaryB;
using Scripting;
using System;
using System.Web;
using System.Web.UI;

public partial class ConicSection : System.Web.UI.Page
{
    /// <summary>
    /// Holds straight-line data; static, so shared by all sessions.
    /// </summary>
    public static CAutoFileGeneration objStraightLine = new CAutoFileGeneration();
    static bool bIsTesting = false;
    static string Matrixstring = "";
    
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();

        if (!IsPostBack == true)
        {
            string sPath = Server.MapPath("~") + "Data\\" + "CSV\\StraightLine.csv";
            string sPathCaption = Server.MapPath("~") + "Data\\" + "CSV\\StraightLineCaption.csv";

            // Later non-postback loads from any user rebuild and replace this shared string.
            Matrixstring = objStraightLine.InitalizeConic(sPath, sPathCaption, "Straight Line", "SubmitAnswerA(this.id);", 1);
        }
    }

    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(string sOptions)
    {
        return Matrixstring;
    }

    [System.Web.Services.WebMethod()]
    public static string GetSubmitAnswerA(string sValue)
    {
        // The flag is set to false just before it is tested, so requests reach the answer check
        // below.
        bIsTesting = false;
        if (bIsTesting == true)
            return objStraightLine.WriteTestFile();
        return objStraightLine.GetSubmitAnswerA(sValue, false, false);
    }
    [System.Web.Services.WebMethod()]
    public static string CalculateCIS(string sValue)
    {
        bIsTesting = false;
        return objStraightLine.GetSubmitAnswerA(sValue, false, false);
    }

}

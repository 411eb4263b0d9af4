/*
 * Backs a missing-numbers worksheet: GenerateMatrix builds questions from a count, the elements
 * per question and a value range, and GetSubmitAnswer returns their answers. The worksheet sits in
 * the user's session under "MissingNumbers". Every page load replaces it with a new one, so
 * GenerateMatrix must follow the load before answers are read.
 */
using Elementary;
using VeltalixUtilties;
using System;
using System.Web;
using System.Web.UI;

public partial class MissingNumbers : System.Web.UI.Page
{
    // This user's own worksheet, kept in their session; a new one until the page makes it.
    public static cMissingNumberS objMissingNumberS
    {
        // On an empty slot the assignment runs the setter, so the new worksheet is saved in the
        // session as it is returned.
        get { return (cMissingNumberS)(HttpContext.Current.Session["MissingNumbers"] ?? (objMissingNumberS = new cMissingNumberS())); }
        set { HttpContext.Current.Session["MissingNumbers"] = value; }
    }
    protected string NumberofElement { get; set; }
    protected string TotalQuestion { get; set; }
    protected string MinRange { get; set; }
    protected string MaxRange { get; set; }

    protected void Page_Load(object sender, EventArgs e)
    {
        objMissingNumberS = new cMissingNumberS();
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();
    }

    [System.Web.Services.WebMethod()]
    public static string GetSubmitAnswer(int Ivalue)
    {
        return objMissingNumberS.GetMatrixAnswer();
    }
    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(int iQuestion,int Ielement, int iMinRange, int iMaxRange)
    {
        string sOut = "";
        sOut = objMissingNumberS.GenerateMatrix(iQuestion,Ielement,iMinRange,iMaxRange);
        return sOut;
    }

}

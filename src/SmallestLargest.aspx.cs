/*
 * Smallest-and-largest worksheets. GenerateMatrix builds questions on a FindSmallestAndLargest
 * instance held in the user's session, and GetSubmitAnswer returns that instance's answer grid, so
 * both calls must share a session for the answers to match.
 */
using Elementary;

using System;
using System.Web;
using System.Web.UI;
using Scripting;
using System.Web.UI.WebControls;

using System.Web.Services;
using MathAlgoLibrary;
public class SmallestLargest : System.Web.UI.Page
{
    protected string NumberofElement { get; set; }
    protected string TotalQuestion { get; set; }
    protected string MinRange { get; set; }
    protected string MaxRange { get; set; }

    // This user's own worksheet, kept in their session; a new one until the page makes it.
    public static FindSmallestAndLargest objFindLargeSmall
    {
        // When the session has no entry, the setter stores a new one, so the getter returns a
        // usable instance.
        get { return (FindSmallestAndLargest)(HttpContext.Current.Session["SmallestLargest"] ?? (objFindLargeSmall = new FindSmallestAndLargest())); }
        set { HttpContext.Current.Session["SmallestLargest"] = value; }
    }
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Replaces the session instance on each load, clearing prior questions.
        objFindLargeSmall = new FindSmallestAndLargest();
        DateTime localDate = DateTime.Now;
        LblDateTime.Text = localDate.ToString();
    }



    [WebMethod]
    public static int[,] GetSubmitAnswer(int Ivalue)
    {
        // The answers reflect the most recent GenerateMatrix call in this session, or a fresh
        // instance if none ran.
        return objFindLargeSmall.GetMatrixAnswer();
    }

    [WebMethod]
    public static string GenerateMatrix(int iQuestion, int Ielement, int iMinRange, int iMaxRange)
    {
        string sReturnValue = "";
        sReturnValue = objFindLargeSmall.GenerateMatrix(iQuestion, Ielement, iMinRange, iMaxRange);
        return sReturnValue;
    }

}

/*
 * Backs an ordering worksheet: GenerateMatrix builds questions from a count, the elements per
 * question, a value range and an order type, and GetSubmitAnswer returns the answer grid. The
 * worksheet lives in the user's session under "AscendingDescending". Each page load replaces it,
 * so answers match only the questions generated since that user's latest load.
 */
using Elementary;
using ElementaryB;
using VeltalixUtilties;
using VeltalixUtilities;
using Scripting;
using System;
using System.Web;
using System.Web.UI;

public partial class AscendingDescending : System.Web.UI.Page
{
    // This user's own worksheet, kept in their session; a new one until the page makes it.
    public static cAscendingDescending objAscendingDescending
    {
        // An empty slot triggers the setter through the assignment, so the new worksheet is stored
        // in the session as it is returned.
        get { return (cAscendingDescending)(HttpContext.Current.Session["AscendingDescending"] ?? (objAscendingDescending = new cAscendingDescending())); }
        set { HttpContext.Current.Session["AscendingDescending"] = value; }
    }
    protected string NumberofElement { get; set; }
    protected string TotalQuestion { get; set; }
    protected string MinRange { get; set; }
    protected string MaxRange { get; set; }

    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();
        // A fresh worksheet for this user.
        objAscendingDescending = new cAscendingDescending();
    }
   
    [System.Web.Services.WebMethod()]
    public static int[,] GetSubmitAnswer(int Ivalue)
    {
        return objAscendingDescending.GetMatrixAnswer();
    }
    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(int iQuestion,int Ielement, int iMinRange,int iMaxRange,int iOrderType)
    {

        string sOut = "";
        sOut = objAscendingDescending.GenerateMatrix(iQuestion,Ielement,iMinRange,iMaxRange,iOrderType,false);
        return sOut;
    }
}

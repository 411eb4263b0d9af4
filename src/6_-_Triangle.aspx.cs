/*
 * Serves the triangle page: the load handler writes the current time into a label, and a page
 * method passes the client's expression string to a new cTriangle solver and returns its text.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using ElementaryB;
using System.Web.Services;
using nTriangle;





public partial class Triangle : System.Web.UI.Page
{
    /// <summary>
    /// Static, so one instance is shared by every request to this page.
    /// </summary>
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
    }
    [WebMethod]
    public static string GenerateMatrix(string sExpressions)
    {
        cTriangle objTriangle = new cTriangle();
        return objTriangle.Solver(sExpressions);
    }
}

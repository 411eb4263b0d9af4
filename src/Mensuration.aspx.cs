using ElementaryB;
using Scripting;
using System;
using System.Web;
using System.Web.UI;

public partial class Mensuration : System.Web.UI.Page
{
    /// <summary>
    /// Static and shared; Matrixstring is filled only on a first load and then reused by every
    /// user.
    /// </summary>
    public static CAutoFileGeneration objMensuration = new CAutoFileGeneration();
    static string Matrixstring = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();

        if (!IsPostBack == true)
        {
            string sPath = Server.MapPath("~") + "Data\\";
            // This second path is a fixed drive path, not under the site root, so it must exist on
            // the server.
            string sPath2 = "g:\\Mensuration.csv";
            Matrixstring= objMensuration.Initalize(sPath, sPath2,"Mensuration", "SubmitAnswerA(this.id);", 0);
        }
    }

    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(string sOptions)
    {
        // Ignores sOptions and returns the cached markup.
        return Matrixstring;
     }

    [System.Web.Services.WebMethod()]
    public static string GetSubmitAnswerA(string sValue)
    {
        return objMensuration.GetSubmitAnswerA(sValue, false, false);
    }

}

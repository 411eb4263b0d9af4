/*
 * Serves an arithmetic progression worksheet whose questions come from a CSV under the site's
 * Data\CSV folder. The first, non-postback load builds the page markup into a static string that
 * GenerateMatrix hands back. GetSubmitAnswerA checks a single answer by its position. Both fields
 * are static, so every user shares them.
 */
using ElementaryB;
using Scripting;
using System;
using System.Web;
using System.Web.UI;

public partial class ArithmeticGeometric : System.Web.UI.Page
{
    public static CAutoFileGeneration obAutoFileGeneration = new CAutoFileGeneration();
    
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();

        if (!IsPostBack == true)
        {
            string sPath = Server.MapPath("~") + "Data\\" + "CSV\\ArithmeticGeometric.csv";
            Matrixstring = obAutoFileGeneration.InitalizeAP_GPPage(sPath, "Arithmetic Progression", "SubmitAnswerA(this.id);", 1);
        }
    }
    static string Matrixstring = "";
    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(string sOptions)
    {
        return Matrixstring;
    }
   
    [System.Web.Services.WebMethod()]
    public static string GetSubmitAnswerA(string sValue, int Position)
    {
        return obAutoFileGeneration.GetCIValue(sValue, 0, Position, null, false);
    }

}

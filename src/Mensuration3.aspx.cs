/*
 * Backs a square and rectangle mensuration page: a first load turns SquareRectMensuration.csv into
 * markup kept in a static string for GenerateMatrix, and GetSubmitAnswerA checks an answer by its
 * position through the shared generator.
 */
using ElementaryB;
using Scripting;
using System;
using System.Web;
using System.Web.UI;

public partial class Mensuration3 : System.Web.UI.Page
{
    public static CAutoFileGeneration objMensuration = new CAutoFileGeneration();
    static string Matrixstring = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();

        if (!IsPostBack == true)
        {
            string sPath = Server.MapPath("~") + "Data\\" + "CSV\\SquareRectMensuration.csv";
            string sPath2 = Server.MapPath("~") + "Data\\";

            // The folder is passed first and the CSV second, matching the other Initalize calls.
            Matrixstring = objMensuration.Initalize(sPath2, sPath, "Basic Finance", "SubmitAnswerA(this.id);", 0);
        }
    }

    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(string sOptions)
    {
        return Matrixstring;
    }

    [System.Web.Services.WebMethod()]
    public static string GetSubmitAnswerA(string sValue, int Position)
    {
        return objMensuration.GetCIValue(sValue, 0, Position,null, false);
    }

}

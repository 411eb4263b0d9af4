/*
 * Backs a profit and loss page: a first, non-postback load turns NProfitLoss.csv into worksheet
 * markup stored in a static string, which GenerateMatrix returns to every caller. GetSubmitAnswerA
 * passes a submitted value and its position to the shared generator, which returns the check for
 * that answer.
 */
using ElementaryB;
using Scripting;
using System;
using System.Web;
using System.Web.UI;

public partial class ProfitLoass : System.Web.UI.Page
{
    /// <summary>
    /// Holds profit and loss data; static and shared.
    /// </summary>
    public static CAutoFileGeneration objProfitLoss = new CAutoFileGeneration();
    static string Matrixstring = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();

        // Postbacks skip this block, so the markup is built from the CSV only on a fresh request.
        if (!IsPostBack == true)
        {
            string sPath = Server.MapPath("~") + "Data\\" + "CSV\\NProfitLoss.csv";
            string sPath2 = Server.MapPath("~") + "Data\\";

            Matrixstring = objProfitLoss.Initalize(sPath2, sPath, "Basic Finance", "SubmitAnswerA(this.id);", 0);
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
        return objProfitLoss.GetCIValue(sValue, 0, Position,null, false);
    }

}

/*
 * Backs a compound interest page: its first, non-postback load builds markup from
 * CompoundInterest.csv into a static string that GenerateMatrix returns. GetSubmitAnswerA checks
 * one answer by its position through the shared generator. Both static fields are shared by all
 * users.
 */
using ElementaryB;
using Scripting;
using System;
using System.Web;
using System.Web.UI;

public partial class PrincipleInterest : System.Web.UI.Page
{
    public static CAutoFileGeneration objCompoundInterest = new CAutoFileGeneration();
    static string Matrixstring = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime curDateTime = DateTime.Now;
        
        if (!IsPostBack == true)
        {
            string sPath = Server.MapPath("~") + "Data\\" + "CSV\\CompoundInterest.csv";
            string sPath2 = Server.MapPath("~") + "Data\\";
            // The folder is passed first, then the CSV, as the other Initalize calls take them.
            Matrixstring = objCompoundInterest.Initalize(sPath2, sPath, "Basic Finance", "SubmitAnswerA(this.id);", 0);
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
        return objCompoundInterest.GetCIValue(sValue, 0, Position,null, false);
    }

}

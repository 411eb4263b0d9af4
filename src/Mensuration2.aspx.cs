/*
 * Backs a circle mensuration page: its first, non-postback load builds the markup from
 * CircleMensuration.csv into a static string that GenerateMatrix returns. GetSubmitAnswerA checks
 * one answer by its position through the shared generator's value lookup. The generator and the
 * markup are both static, so every user gets what the latest first load produced.
 */
using ElementaryB;
using Scripting;
using System;
using System.Web;
using System.Web.UI;

public partial class Mensuration2 : System.Web.UI.Page
{
    public static CAutoFileGeneration objMensuration = new CAutoFileGeneration();
    static string Matrixstring="";

    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();
        
        if(!IsPostBack==true)
        {
            string sPath = Server.MapPath("~") + "Data\\" + "CSV\\CircleMensuration.csv";
            string sPath2 = Server.MapPath("~") + "Data\\";

            // The variable names are the reverse of Mensuration.aspx.cs: the folder comes first,
            // then the CSV.
            Matrixstring = objMensuration.Initalize(sPath2, sPath,"Basic Finance" , "SubmitAnswerA(this.id);", 0);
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

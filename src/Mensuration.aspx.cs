/*
 * Backs a mensuration page: the first, non-postback load builds the worksheet markup from
 * Mensuration.csv into a static string, and GenerateMatrix returns that string. GetSubmitAnswerA
 * sends each submitted value to the shared generator's answer check. Both fields are static, so
 * all users share one generator and the markup from the latest first load.
 */
using ElementaryB;
using Scripting;
using System;
using System.Web;
using System.Web.UI;

public partial class Mensuration : System.Web.UI.Page
{
    public static CAutoFileGeneration objMensuration = new CAutoFileGeneration();
    static string Matrixstring = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();

        if (!IsPostBack == true)
        {
            string sPath = Server.MapPath("~") + "Data\\";
            // The CSV lies under the site root, as on the sibling pages.
            string sPath2 = Server.MapPath("~") + "Data\\" + "CSV\\Mensuration.csv";
            Matrixstring= objMensuration.Initalize(sPath, sPath2,"Mensuration", "SubmitAnswerA(this.id);", 0);
        }
    }

    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(string sOptions)
    {
        return Matrixstring;
     }

    [System.Web.Services.WebMethod()]
    public static string GetSubmitAnswerA(string sValue)
    {
        return objMensuration.GetSubmitAnswerA(sValue, false, false);
    }

}

/*
 * On first load, the page initializes a static CAutoFileGeneration, shared by all users, from a
 * CSV file and a data folder, and caches the returned markup in a static string. GenerateMatrix
 * returns that cached string, and GetSubmitAnswerA asks the same object for a value by position.
 */
using ElementaryB;

using System;

using System.Web.UI;

using System.Web.UI.WebControls;

using System.Web.Services;

public class SimpleInterest : System.Web.UI.Page
{
	protected System.Web.UI.HtmlControls.HtmlInputText txtName;
	protected System.Web.UI.WebControls.Label LblDateTime;

	public static CAutoFileGeneration objSimpleInterest = new CAutoFileGeneration();
	private static string Matrixstring = "";
	protected void Page_Load(object sender, EventArgs e)
	{
		DateTime localDate = DateTime.Now;
		LblDateTime.Text = localDate.ToString();
		// Postbacks skip this block, so the cached string keeps its value from the first load.
		if (!IsPostBack)
		{
			// Filename to write to
            string pathToBeUploaded = Server.MapPath("~") + "Data\\CSV\\SimpleInterest.csv";
            String FolderOfJsonFile = Server.MapPath("~") + "Data\\";

			Matrixstring = objSimpleInterest.Initalize(FolderOfJsonFile, pathToBeUploaded, "Basic Finance", "SubmitAnswerA(this.id);",0);
		}
	}

	[WebMethod]
	public static string GenerateMatrix(string sOptions)
	{
		return Matrixstring;
	}

	[WebMethod]
	public static string GetSubmitAnswerA(string sValue, int Position)
	{
		return objSimpleInterest.GetCIValue(sValue, 0, Position, null, false);
	}



}

/*
 * Random table worksheets. GenerateMatrix builds questions on a cWriteTable kept in the user's
 * session, from two table-number bounds and a min and max range, and GetSubmitAnswer returns that
 * instance's counting answers.
 */
using Elementary;

using System;
using System.Web;

using System.Web.UI;
using Scripting;
using System.Web.UI.WebControls;

using System.Web.Services;


public class WriteRandomTable : System.Web.UI.Page
{
	// This user's own worksheet, kept in their session; a new one until the page makes it.
	public static cWriteTable objWriteTable
	{
		// A missing session entry is created and stored through the setter.
		get { return (cWriteTable)(HttpContext.Current.Session["WriteRandomTable"] ?? (objWriteTable = new cWriteTable())); }
		set { HttpContext.Current.Session["WriteRandomTable"] = value; }
	}
	protected System.Web.UI.HtmlControls.HtmlInputText txtName;
	protected System.Web.UI.WebControls.Label LblDateTime;
	protected string TotalQuestion { get; set; }


	protected void Page_Load(object sender, EventArgs e)
	{
		// A page load resets the instance, so answers only match questions generated after it.
		objWriteTable = new cWriteTable();

		DateTime localDate = DateTime.Now;
		LblDateTime.Text = localDate.ToString();
	}


	[WebMethod]
	public static int[] GetSubmitAnswer(int Ivalue)
	{
		return objWriteTable.GetCountingAnswer();
	}


	[WebMethod]
	public static string GenerateMatrix(int iTotalQuestion, int iTableNumberRange1, int iTableNumberRange2, int iMinRange, int iMaxRange)
	{
		string sReturnValue = "";
		sReturnValue = objWriteTable.GenerateMatrixForRandomTable(iTotalQuestion, iTableNumberRange1, iTableNumberRange2, iMinRange, iMaxRange);
		return sReturnValue;
	}


}

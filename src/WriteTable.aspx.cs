using Elementary;

using System;

using System.Web.UI;
using Scripting;
using System.Web.UI.WebControls;

using System.Web.Services;


public class WriteTable : System.Web.UI.Page
{
	public static cWriteTable objWriteTable;
	protected System.Web.UI.HtmlControls.HtmlInputText txtName;
	protected System.Web.UI.WebControls.Label LblDateTime;
	protected string TableNumber { get; set; }
	protected void Page_Load(object sender, EventArgs e)
	{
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
	public static string GenerateMatrix(int iTableNumber, int iStartNumber, int iEndingNumber)
	{
		string sReturnValue = "";
		sReturnValue = objWriteTable.GenerateMatrixForTable(iTableNumber, iStartNumber, iEndingNumber);
		return sReturnValue;
	}


}

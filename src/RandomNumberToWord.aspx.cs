/*
 * Keeps one cNumericToNumber per user session. GenerateMatrix creates questions on it and
 * GetSubmitAnswer reads the counting answers back from the same instance, so answers match
 * questions only when both calls reach the same session.
 */
using ElementaryB;

using Elementary;
using System;
using System.Web;

using System.Web.UI;
using Scripting;
using System.Web.UI.WebControls;

using System.Web.Services;


public class RandomNumberToWord : System.Web.UI.Page
{
	// This user's own worksheet, kept in their session; a new one until the page makes it.
	public static cNumericToNumber objNumericToNumber
	{
		// The null-coalescing branch assigns through the setter, storing the new instance in the
		// session.
		get { return (cNumericToNumber)(HttpContext.Current.Session["RandomNumberToWord"] ?? (objNumericToNumber = new cNumericToNumber())); }
		set { HttpContext.Current.Session["RandomNumberToWord"] = value; }
	}
	protected System.Web.UI.HtmlControls.HtmlInputText txtName;
	protected System.Web.UI.WebControls.Label LblDateTime;
	protected string TotalQuestion { get; set; }


	protected void Page_Load(object sender, EventArgs e)
	{
		// Each page load starts a fresh instance, so earlier questions are lost.
		objNumericToNumber = new cNumericToNumber();
		DateTime localDate = DateTime.Now;
		LblDateTime.Text = localDate.ToString();
	}


	[WebMethod]
	public static int[] GetSubmitAnswer(int Ivalue)
	{
		return objNumericToNumber.GetCountingAnswer();
	}
      

	[WebMethod]
	public static string GenerateMatrix(int iQuestion, int iMinRange, int iMaxRange)
	{
		string sReturnValue = "";
		sReturnValue = objNumericToNumber.GenerateMatrixForRandom(iQuestion, iMinRange, iMaxRange);
		return sReturnValue;
	}
}

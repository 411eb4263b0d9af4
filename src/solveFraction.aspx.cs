/*
 * Fraction page methods. CalculateCIS solves an expression through the static cSolveFractions with
 * its testing flag off, while the practice methods generate and answer questions through the
 * static cTestYourSelf.
 */
using MathAlgoLibrary;

using System;
using System.Web.Services;
using System.Web.UI;

using System.Web.UI.WebControls;

public class solveFraction : System.Web.UI.Page
{
	protected System.Web.UI.HtmlControls.HtmlInputText txtName;
	protected System.Web.UI.WebControls.Label LblDateTime;

	protected void Page_Load(object sender, EventArgs e)
	{
		DateTime localDate = DateTime.Now;
		LblDateTime.Text = localDate.ToString();		
	}

	[WebMethod]
	public static string GetSubmitAnswer(int Ivalue)
	{
		return cTestYourSelf.GetAnswers();
	}

	[WebMethod]
	public static string GenerateTestYourselfMatrix(string sDecimalNumber)
	{
		cTestYourSelf.bForTesting = false;
		return cTestYourSelf.TestYourSolveFraction();
	}

	[WebMethod]
	public static string CalculateCIS(string sExpressionValue)
	{
		// The flag is static, so setting it affects every request.
		cSolveFractions.IsTesting = false;

		return cSolveFractions.Solver(sExpressionValue, true);
	}
}

/*
 * Serves page methods for linear equations in one variable. One method solves a given equation
 * through LinearEquationInOneVariable; the others generate and answer a practice set held by the
 * static cTestYourSelf.
 */
using MathAlgoLibrary;


using System;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;

public class EquationInOneVariable : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;
    protected string sEquationInOneVariable { get; set; }
	protected void Page_Load(object sender, EventArgs e)
	{
        DateTime localDate = DateTime.Now;
        LblDateTime.Text = localDate.ToString();
    }

	[WebMethod]
	public static string GenerateTestYourselfMatrix(string sDecimalNumber)
	{
		// The flag is static and is cleared before generating, so this setting is shared by every
		// request.
		cTestYourSelf.bForTesting = false;
		return cTestYourSelf.TestYourSolveEqninOneVar();
	}

	[WebMethod]
	public static string GetSubmitAnswer(int Ivalue)
	{
		return cTestYourSelf.GetAnswers();
	}

	[WebMethod]
	public static string SolveEquation(string sEquation)
	{
		string testHTML = "";
		LinearEquationInOneVariable objLinear = new LinearEquationInOneVariable();
		objLinear.Solver(sEquation, 1, "");
		testHTML = objLinear.GetTestString();


		return testHTML;
	}
    
}

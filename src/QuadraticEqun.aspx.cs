/*
 * Hands a quadratic expression to a new cQuadratic with both test flags off and returns the
 * Solution it holds after SolveQuad.
 */
using ElementaryB;

using System;

using System.Web.UI;
using Scripting;
using System.Web.UI.WebControls;

using System.Web.Services;

public class QuadraticEqun : System.Web.UI.Page
{
	protected System.Web.UI.HtmlControls.HtmlInputText txtName;
	protected System.Web.UI.WebControls.Label LblDateTime;

	protected string Quadratic { get; set; }
	protected void Page_Load(object sender, EventArgs e)
	{
		DateTime localDate = DateTime.Now;
		LblDateTime.Text = localDate.ToString();
	}


	[WebMethod]
	public static string GetSubmitAnswer(string QuadExpression) 
	{
		cQuadratic objQuad = new cQuadratic();
		// The flags are set before SolveQuad, so they apply to that run.
		objQuad.bForTesting = false;
		objQuad.bOnlyTestVariableValue = false;
		objQuad.SolveQuad(QuadExpression, false);
		return objQuad.Solution;
	}
}

/*
 * Passes an expression and its arguments to a new cSolvePostFix, with 1 as the third argument, and
 * returns the result of SolvePostFixS as a string.
 */
using MathAlgoLibrary;

using System;

using System.Web.UI;

using System.Web.UI.WebControls;

using System.Web.Services;

public class SolveExpression : System.Web.UI.Page
{
	protected System.Web.UI.HtmlControls.HtmlInputText txtName;
	protected System.Web.UI.WebControls.Label LblDateTime;
	protected string Expression { get; set; }
	protected string Values { get; set; }

	protected void Page_Load(object sender, EventArgs e)
	{		
	}

	[WebMethod]
	public static string GenerateMatrix(string sExpression, string sArguments)
	{

        cSolvePostFix objPostfix = new cSolvePostFix();
        return objPostfix.SolvePostFixS(sExpression, sArguments, 1).ToString();
	}
}

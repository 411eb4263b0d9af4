/*
 * Parses a colon-separated square matrix and returns the HTML that cDeterminant builds for it. On
 * page load, a DeterminantS query value is placed in a startup script that calls the client-side
 * SolveForDeterminant.
 */
using NumericalAnalysis.LinearAlgebra;

using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;

public class Determinant : System.Web.UI.Page
{
	protected System.Web.UI.HtmlControls.HtmlInputText txtName;
	protected System.Web.UI.WebControls.Label LblDateTime;

	protected void Page_Load(object sender, EventArgs e)
	{
		if (Request.QueryString["DeterminantS"] != null)
		{
			// The query value is JavaScript-string-encoded before it goes inside the single-quoted
			// argument.
			string sJScript = "SolveForDeterminant('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["DeterminantS"]) + "')";
			ScriptManager.RegisterStartupScript(Page, Page.GetType(),
		   "text", sJScript, true);
		}

	}
	[WebMethod]
	public static string SolveDeterminant(int iMatrixOrder, string dMatrixA)
	{
		string htmlA = "";
		var MatrixValues = dMatrixA.Split(':');

		// Order squared, taken in long, must not exceed the number of values supplied.
		if (iMatrixOrder < 0 || (long)iMatrixOrder * iMatrixOrder > MatrixValues.Length)
		{
			throw new ArgumentOutOfRangeException("iMatrixOrder");
		}

		int k = 0;

		double[,] dMatrix = new double[iMatrixOrder, iMatrixOrder];

		for (int I = 0; I < iMatrixOrder; I++)
		{
			for (int J = 0; J < iMatrixOrder; J++)
			{
				dMatrix[I, J] = Double.Parse(MatrixValues[k]);
				k++;
			}
		}



		cDeterminant objDeterminant = new cDeterminant();
		htmlA = objDeterminant.FindDeterminant(dMatrix, iMatrixOrder);
		return htmlA;
	}
}

/*
 * Parses a colon-separated augmented matrix of order n into an n by n+1 array, row by row, and
 * returns the HTML that cGauusElimination builds, passing true and an X label.
 */
using NumericalAnalysis.LinearAlgebra;

using System;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using MathAlgoLibrary;


public class GaussElimination : System.Web.UI.Page
{
	protected System.Web.UI.HtmlControls.HtmlInputText txtName;
	protected System.Web.UI.WebControls.Label LblDateTime;

	protected void Page_Load(object sender, EventArgs e)
	{
	}
	[WebMethod]
	public static string SolveSystemofEquation(int iMatrixOrder, string dAugmentedMatrixA)
	{
		string htmlA = "";
		var MatrixValues = dAugmentedMatrixA.Split(':');


		int k = 0;

		// The extra column holds each row's right-hand constant; order 2 reads six values into a 2
		// by 3 array.
		double[,] dMatrix = new double[iMatrixOrder, iMatrixOrder+1];
		for (int I = 0; I < iMatrixOrder; I++)
		{
			for (int J = 0; J < iMatrixOrder + 1; J++)
			{
				dMatrix[I, J] = Double.Parse(MatrixValues[k]);
				k++;
			}
		}



		cGauusElimination objGaussElimination = new cGauusElimination();
		htmlA = objGaussElimination.SolveLinearEquation(dMatrix, iMatrixOrder, true, "X");
		return htmlA;
	}
}

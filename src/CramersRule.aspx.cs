/*
 * Splits a colon-separated augmented matrix of order n, given as n rows of n+1 values, into a
 * coefficient matrix and a right-hand column, then returns the HTML that cCramersRule produces for
 * them.
 */
using NumericalAnalysis.LinearAlgebra;

using System;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using MathAlgoLibrary;

public class  CramersRule: System.Web.UI.Page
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

		// Each row carries n coefficients plus one constant, so order 2 needs at least 6 values.
		if (iMatrixOrder < 0 || (long)iMatrixOrder * ((long)iMatrixOrder + 1) > MatrixValues.Length)
		{
			throw new ArgumentOutOfRangeException("iMatrixOrder");
		}

		int k = 0;

		double[,] dACoff = new double[iMatrixOrder, iMatrixOrder];
		double[] dColumMatrixB = new double[iMatrixOrder];
		for (int I = 0; I < iMatrixOrder; I++)
		{
			for (int J = 0; J < iMatrixOrder + 1; J++)
			{
				// The last value of each row, at column n, becomes that row's right-hand entry.
				if (J == iMatrixOrder)
				{
					dColumMatrixB[I] = Double.Parse(MatrixValues[k]);
				}
				else
				{
					dACoff[I, J] = Double.Parse(MatrixValues[k]);
				}
				k++;
			}
		}



		cCramersRule Cramr = new cCramersRule();
		htmlA = Cramr.SolveLinearEquation(dACoff, dColumMatrixB, iMatrixOrder);
		return htmlA;
	}
}

/*
 * Forwards the row and column counts and two matrix strings unchanged to
 * MatrixOperations.SolveEqualMatrix and returns its string.
 */
using MathAlgoLibrary;


using System;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;


public class EqualityMatrix : System.Web.UI.Page
{
	protected string MatrixOrderRow { get; set; }
	protected string MatrixOrderCol { get; set; }

	protected void Page_Load(object sender, EventArgs e)
	{
	}

	[WebMethod]
	public static string SolveMatrix(int iMatrixOrderRow, int iMatrixOrderCol, string dMatrixA,string dMatrixB)
	{


		// A fresh instance is made per call, so no state carries between requests.
		MatrixOperations objMatrix = new MatrixOperations();
		return objMatrix.SolveEqualMatrix(iMatrixOrderRow, iMatrixOrderCol, dMatrixA, dMatrixB);

	}
    
}

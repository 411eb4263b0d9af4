/*
 * Builds special matrices as flat int arrays of rows times columns and hands each, with a caption,
 * to MatrixOperations.CreateMatrixWithValue; CreateMatrix instead passes only the order and a
 * caption. Each call makes its own MatrixOperations, so nothing is shared between requests.
 */
using MathAlgoLibrary;

using System;

using System.Web.UI;

using System.Web.UI.WebControls;

using System.Web.Services;
public class MatrixCreation : System.Web.UI.Page
{
	protected System.Web.UI.HtmlControls.HtmlInputText txtName;
	protected System.Web.UI.WebControls.Label LblDateTime;
	protected string MatrixOrderRow { get; set; }
	protected string MatrixOrderCol { get; set; }

	protected void Page_Load(object sender, EventArgs e)
	{
		DateTime localDate = DateTime.Now;
		LblDateTime.Text = localDate.ToString();
	}

	[WebMethod]
	public static string CreateZeroMatrix(int iMatrixOrderRow, int iMatrixOrderCol)
	{


		Random random = new Random();
		string htmlA = "Hi";
		int ValueToBeSet = random.Next(-150, 200);

		MatrixOperations objMatrix = new MatrixOperations();
		// A new int array starts all zero, which is exactly the zero matrix.
		int[] myMatrix = new int[iMatrixOrderRow * iMatrixOrderCol];


		htmlA = objMatrix.CreateMatrixWithValue(iMatrixOrderRow, iMatrixOrderCol, myMatrix, "Zero Matrix of Order");
		return htmlA;
	}

	[WebMethod]
	public static string CreateScalerMatrix(int iMatrixOrderRow, int iMatrixOrderCol)
	{


		Random random = new Random();
		string htmlA = "Hi";
		// Random.Next excludes its upper bound, so one value from -150 to 199 is drawn and shared
		// by every diagonal cell.
		int ValueToBeSet = random.Next(-150, 200);

		MatrixOperations objMatrix = new MatrixOperations();
		int[] myMatrix = new int[iMatrixOrderRow * iMatrixOrderCol];

		// The diagonal count is the smaller dimension, so a 2 by 3 matrix gets two diagonal cells.
		for (int i = 0; i < Math.Min(iMatrixOrderRow, iMatrixOrderCol); i++)
		{
			// The row-major index of cell (i, i) is i times the column count plus i; with 3
			// columns, the cells are 0 and 4.
			myMatrix[i + (i * iMatrixOrderCol)] = ValueToBeSet;
		}
		htmlA = objMatrix.CreateMatrixWithValue(iMatrixOrderRow, iMatrixOrderCol, myMatrix, "Scalar Matrix of Order");
		return htmlA;
	}

	[WebMethod]
	public static string CreateDiagonalMatrix(int iMatrixOrderRow, int iMatrixOrderCol)
	{

		Random random = new Random();
		string htmlA = "Hi";
		MatrixOperations objMatrix = new MatrixOperations();
		int[] myMatrix = new int[iMatrixOrderRow * iMatrixOrderCol];

		for (int i = 0; i < Math.Min(iMatrixOrderRow, iMatrixOrderCol); i++)
		{
			// Unlike the scalar case, each diagonal cell draws its own random value.
			myMatrix[i + (i * iMatrixOrderCol)] = random.Next(-150, 200);
		}
		htmlA = objMatrix.CreateMatrixWithValue(iMatrixOrderRow, iMatrixOrderCol, myMatrix, "Diagonal Matrix of Order");
		return htmlA;
	}

	[WebMethod]
	public static string CreateIdentityMatrix(int iMatrixOrderRow, int iMatrixOrderCol)
	{


		string htmlA = "Hi";
		MatrixOperations objMatrix = new MatrixOperations();
		int[] myMatrix = new int[iMatrixOrderRow * iMatrixOrderCol];

		for (int i = 0; i < Math.Min(iMatrixOrderRow, iMatrixOrderCol); i++)
		{
			// Off-diagonal cells stay at the array's default zero.
			myMatrix[i + (i * iMatrixOrderCol)] = 1;
		}
		htmlA = objMatrix.CreateMatrixWithValue(iMatrixOrderRow, iMatrixOrderCol, myMatrix, "Identity Matrix of Order");
		return htmlA;
	}

	[WebMethod]
	public static string CreateMatrix(int iMatrixOrderRow, int iMatrixOrderCol, string sMatrixCaption)
	{


		string htmlA = "Hi";
		MatrixOperations objMatrix = new MatrixOperations();


		htmlA = objMatrix.CreateMatrix(iMatrixOrderRow, iMatrixOrderCol, sMatrixCaption);
		return htmlA;
	}


}

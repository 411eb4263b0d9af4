/*
 * Page methods for matrix multiplication that share one MatrixOperations instance from the user's
 * session. SolveMatrix multiplies A and B on it, and the two lookup methods read back input text
 * and the C string for a given row and column from that same instance.
 */
using MathAlgoLibrary;

using System;
using System.Web;

using System.Web.UI;

using System.Web.UI.WebControls;

using System.Web.Services;

public class MatrixMultiply : System.Web.UI.Page
{

    // This user's own matrices, kept in their session; a new one until the page makes it.
    public static MatrixOperations objMatrixMultiply
    {
        // An empty session slot is filled through the setter before the cast, so callers get an
        // instance.
        get { return (MatrixOperations)(HttpContext.Current.Session["MatrixMultiply"] ?? (objMatrixMultiply = new MatrixOperations())); }
        set { HttpContext.Current.Session["MatrixMultiply"] = value; }
    }
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;
    protected string MatrixOrderRow { get; set; }
    protected string MatrixOrderCol { get; set; }
    protected void Page_Load(object sender, EventArgs e)
	{
		DateTime localDate = DateTime.Now;
		LblDateTime.Text = localDate.ToString();
        // A fresh page load starts the user over with a new instance.
        objMatrixMultiply = new MatrixOperations();
	}

	[WebMethod]
	public static string GetInputTextandMaTrixCValue(int iRowC,int iColC)
	{
        string sResult = objMatrixMultiply.GetInputTexts(iRowC, iColC);
		string sMatrixC = objMatrixMultiply.GetMatrixCString(iRowC, iColC);
		// The two strings are joined with the @#$ marker so the client can split them apart.
		return sResult + "@#$" + sMatrixC;
	}
	[WebMethod]
	public static string GetInputText(int iRowC, int iColC)
	{
		return objMatrixMultiply.GetInputTexts(iRowC, iColC);
	}

    [WebMethod]
    public static string SolveMatrix(int iMatrixOrderRowA, int iMatrixOrderColA,
        int iMatrixOrderRowB, int iMatrixOrderColB,
        string dMatrixA, string dMatrixB)
    {

        string htmlA = "Hi";
        htmlA = objMatrixMultiply.MultiplyMatrix(iMatrixOrderRowA, iMatrixOrderColA, iMatrixOrderRowB, iMatrixOrderColB, dMatrixA, dMatrixB);
        return htmlA;
    }
}

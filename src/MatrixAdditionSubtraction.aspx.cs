/*
 * Page methods for matrix addition and subtraction that work on one MatrixOperations instance kept
 * in the user's session, so a later UpdateMatrixC call sees what SolveMatrix left there.
 */
using MathAlgoLibrary;

using System;
using System.Web;

using System.Web.UI;

using System.Web.UI.WebControls;

using System.Web.Services;


public class MatrixAdditionSubtraction : System.Web.UI.Page
{

    // This user's own matrices, kept in their session; a new one until the page makes it.
    public static MatrixOperations objMatrixAddSub
    {
        // When the session slot is empty, the setter stores a new instance first, so the getter
        // never returns null while a session exists.
        get { return (MatrixOperations)(HttpContext.Current.Session["MatrixAdditionSubtraction"] ?? (objMatrixAddSub = new MatrixOperations())); }
        set { HttpContext.Current.Session["MatrixAdditionSubtraction"] = value; }
    }
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;
    protected string MatrixOrderRow { get; set; }
    protected string MatrixOrderCol { get; set; }

    protected void Page_Load(object sender, EventArgs e)
    {

        DateTime localDate = DateTime.Now;
        LblDateTime.Text = localDate.ToString();
        // Each page load replaces the session instance, discarding results from an earlier visit.
        objMatrixAddSub = new MatrixOperations();
    }
    [WebMethod]
    public static string UpdateMatrixC(string sSolutionType)
    {

        return objMatrixAddSub.UpdateMatrixC(sSolutionType);
    }

    [WebMethod]
    public static string SolveMatrix(int iMatrixOrderRow,int iMatrixOrderCol,
        string dMatrixA, string dMatrixB,string sSolutionType)
    {

        string htmlA = "Hi";
        htmlA = objMatrixAddSub.AddSubtractMatrix(iMatrixOrderRow, iMatrixOrderCol,
            dMatrixA, dMatrixB,sSolutionType);

        return htmlA;
    }
}

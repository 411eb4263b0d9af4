using MathAlgoLibrary;

using System;

using System.Web.UI;

using System.Web.UI.WebControls;

using System.Web.Services;


public class MatrixAdditionSubtraction : System.Web.UI.Page
{

    public static MatrixOperations objMatrixAddSub;
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;
    protected string MatrixOrderRow { get; set; }
    protected string MatrixOrderCol { get; set; }

    protected void Page_Load(object sender, EventArgs e)
    {

        DateTime localDate = DateTime.Now;
        LblDateTime.Text = localDate.ToString();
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

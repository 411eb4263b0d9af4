/*
 * Builds a square matrix from a colon-separated string, row by row, and returns the HTML that
 * cEigenValue produces. An empty input string skips all parsing and returns an empty string.
 */
using NumericalAnalysis.LinearAlgebra;

using System;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;

using MathAlgoLibrary;


public class EigenValue : System.Web.UI.Page
{
	protected System.Web.UI.HtmlControls.HtmlInputText txtName;
	protected System.Web.UI.WebControls.Label LblDateTime;

	protected void Page_Load(object sender, EventArgs e)
	{
	}

	[WebMethod]
    public static string FindEigenValue(int iMatrixOrder, string dMatrixA)
    {
        string htmlA = "";

        // Only the exact empty string skips the work; a null string reaches Split and throws.
        if (dMatrixA != "")
        {
            var MatrixValues = dMatrixA.Split(':');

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



            cEigenValue objEigenValue = new cEigenValue();
            htmlA = objEigenValue.FindEigenValues(dMatrix, iMatrixOrder);
        }
        return htmlA;
    }

}

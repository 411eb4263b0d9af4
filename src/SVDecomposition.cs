/*
 * Exposes a page method that reads a row-major iRow by iCol matrix from colon-separated values and
 * returns the text from cSVDecomposition.CalculateSVD, called with the flags true and false.
 */
using System;
using NumericalAnalysis.LinearAlgebra;


/// <summary>
/// Singular Value Decomposition  Website 
/// </summary>
public class SVDecomposition : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;

    protected void Page_Load(object sender, EventArgs e)
    {
    }

    [System.Web.Services.WebMethod]
    public static string CalculateSVD(int iRow, int iCol, string dMatrixA)
    {
        string sResult = "";
        // An empty string returns an empty result without reaching the count check or
        // double.Parse.
        if (dMatrixA != "")
        {
            var w = dMatrixA.Split(':');
            int iIndex = 0;
            // The long product keeps large sizes from overflowing; a 4 by 2 matrix requires eight
            // values.
            if ((long)iRow * iCol > w.Length)
                throw new ArgumentException("The matrix has fewer values than its size requires.", "dMatrixA");
            double[,] dInputMatrixA = new double[iRow, iCol];
            for (int iCount1 = 0; iCount1 < iRow; iCount1++)
            {
                for (int iCount2 = 0; iCount2 < iCol; iCount2++)
                {
                    dInputMatrixA[iCount1, iCount2] = double.Parse(w[iIndex]);
                    iIndex++;
                }
            }
            var obj = new cSVDecomposition();
            sResult = obj.CalculateSVD<double>(dInputMatrixA, iRow, iCol, true, false);
        }
        return sResult;
    }
}

/*
 * Exposes a page method that reads a row-major iRow by iCol matrix, configures a cRankOfMatrix and
 * returns its GenerateRankMatrix text.
 */
using System;
using NumericalAnalysis.LinearAlgebra;
using MathWebsiteDll.NewTableMatrix;

public class RankofMatrix : System.Web.UI.Page
{
   protected System.Web.UI.HtmlControls.HtmlInputText txtName;
   protected System.Web.UI.WebControls.Label LblDateTime;

   protected void Page_Load(object sender, EventArgs e)
   {
   }
   [System.Web.Services.WebMethod]
   public static string FindRankofMatrix(int iRow, int iCol, string dMatrixA)
   {
       string sResult;
       var w = dMatrixA.Split(':');
       int iIndex = 0;
       // For a 2 by 3 matrix, six values are needed.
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
       var obj = new cRankOfMatrix();
       obj.MaxColumn = iCol;
       // This assignment goes through the type name, so it sets type-level state shared by every
       // request in the process. It is made before GenerateRankMatrix runs.
       CMatrixNewDesign.eMatrixtype = CMatrixNewDesign.eMatrixType.Rank;
       sResult = obj.GenerateRankMatrix<double>(dInputMatrixA, iRow, iCol, true, true);
       return sResult;
   }
}

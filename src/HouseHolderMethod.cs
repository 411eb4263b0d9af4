/*
 * Exposes a page method that parses a row-major iRow by iCol matrix from colon-separated values
 * and returns the text from CHouseHolder.SolveHouseHolder.
 */
using System;
using NumericalAnalysis.LinearAlgebra;

public class HouseHolderMethod : System.Web.UI.Page
{
   protected System.Web.UI.HtmlControls.HtmlInputText txtName;
   protected System.Web.UI.WebControls.Label LblDateTime;

   protected void Page_Load(object sender, EventArgs e)
   {
   
   }
   [System.Web.Services.WebMethod]
   public static string CalculateHouseHolder(int iRow, int iCol, string dMatrixA)
   {
       string sResult="";
       // An empty string goes straight to an empty result and never reaches the count check or
       // double.Parse.
       if (dMatrixA != "")
       {
           var w = dMatrixA.Split(':');
           int iIndex = 0;
           // The product is formed in long; for a 3 by 2 matrix, six values are required.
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
           var obj = new CHouseHolder();
           sResult = obj.SolveHouseHolder<double>(dInputMatrixA, iRow, iCol,true);
       }
       return sResult;
   }
}

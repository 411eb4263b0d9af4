/*
 * Exposes a page method that splits each row of an augmented input into an n by n coefficient
 * matrix and a right-hand vector. It runs cLUPDecomposition.Solver on them and returns the text
 * read back through sFinalSolution after Solver has run.
 */
using System;
using MathAlgoLibrary;

public class LUPDecomposition : System.Web.UI.Page
{
   protected System.Web.UI.HtmlControls.HtmlInputText txtName;
   protected System.Web.UI.WebControls.Label LblDateTime;

   protected void Page_Load(object sender, EventArgs e)
   {
   }
   [System.Web.Services.WebMethod]
   public static string SolveSystemofEquation(int iMatrixOrder, string dAugmentedMatrixA)
   {

       var w = dAugmentedMatrixA.Split(':');
       int iIndex = 0;
       if ((long)iMatrixOrder * ((long)iMatrixOrder + 1) > w.Length)
           throw new ArgumentException("The matrix has fewer values than its size requires.", "dAugmentedMatrixA");
       double[,] dInputMatrix = new double[iMatrixOrder, iMatrixOrder];
       double[] dInputVector = new double[iMatrixOrder];
       for (int iCount1 = 0; iCount1 < iMatrixOrder; iCount1++)
       {
           for (int iCount2 = 0; iCount2 < iMatrixOrder; iCount2++)
           {
               dInputMatrix[iCount1, iCount2] = double.Parse(w[iIndex]);
               iIndex++;
           }
           // The last value of each row goes to the vector: for n=2, "2:1:5:4:3:6" gives rows
           // [2,1] and [4,3] and the vector [5,6].
           dInputVector[iCount1] = double.Parse(w[iIndex]);
           iIndex++;
       }

       cLUPDecomposition obj = new cLUPDecomposition();
       obj.Solver(iMatrixOrder, 3, dInputMatrix, dInputVector, eSolutionType_.Solution);
       return obj.sFinalSolution();
   }
}

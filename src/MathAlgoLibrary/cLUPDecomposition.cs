using NumericalAnalysis.LinearAlgebra;

namespace MathAlgoLibrary
{
    /// <summary>
    /// PA = LU with row pivoting and the x of Ax = b (eSolutionType_.Solution); Solver works it,
    /// sFinalSolution gives the working.
    /// </summary>
    public class cLUPDecomposition
    {
        private string My_Result = "";

        // iDecimalPlaces: the places the matrices are shown to.
        public void Solver(int n, int iDecimalPlaces, double[,] dMatrix, double[] dVector, eSolutionType_ eType)
        {
            My_Result = cLinearSystem.LU(dMatrix, n, true, false, dVector, iDecimalPlaces);
        }

        public string sFinalSolution()
        {
            return My_Result;
        }
    }
}

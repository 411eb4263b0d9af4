using System.Linq;
using NumericalAnalysis.LinearAlgebra;

namespace MathAlgoLibrary
{
    /// <summary>
    /// PA = LU with row pivoting, and with eSolutionType_.Solution the x of Ax = b; Solver works it,
    /// sFinalSolution gives the working.
    /// </summary>
    public class cLUPDecomposition
    {
        private string My_Result = "";

        // iDecimalPlaces: the places P, L, U and the vectors are shown to.
        public void Solver(int n, int iDecimalPlaces, double[,] dMatrix, double[] dVector, eSolutionType_ eType)
        {
            double[,] a = cLinearSystem.Read(dMatrix);
            My_Result = a == null || cLinearSystem.Read(cLinearSystem.Column(dVector)) == null ? cLinearSystem.sInvalid
                : "<h3>PA = LU, the largest pivot of each column brought up</h3>" + cLinearSystem.LU(a, n, Enumerable.Range(0, n).ToArray(), false, eType == eSolutionType_.Solution ? dVector : null, iDecimalPlaces);
        }

        public string sFinalSolution()
        {
            return My_Result;
        }
    }
}

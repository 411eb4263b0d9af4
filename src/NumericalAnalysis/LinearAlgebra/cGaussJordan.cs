namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// Solves [A|b] by Gauss-Jordan elimination with partial pivoting: [A|b] becomes [I|x].
    /// </summary>
    public class cGaussJordan
    {
        public string SolveLinearEquation(double[,] dAugmented, int n, bool bShowSteps)
        {
            return cLinearSystem.Solve(dAugmented, n, bShowSteps, "x");
        }
    }
}

namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// Inverts A by Gauss-Jordan elimination with partial pivoting: [A|I] becomes [I|A^-1].
    /// </summary>
    public class cGaussJordanInverse
    {
        public string FindInverse(double[,] dAugmented, int n, bool bShowSteps)
        {
            return cLinearSystem.Solve(dAugmented, n, bShowSteps, "A<sup>-1</sup>");
        }
    }
}

namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// Doolittle's A = LU: L with a unit diagonal, U upper triangular; bShowSteps: how each entry is found.
    /// </summary>
    public class cLUDecomposition
    {
        public string SolveLUDecomposition(double[,] dMatrixA, int n, bool bShowSteps)
        {
            return cLinearSystem.LU(dMatrixA, n, false, bShowSteps, null, 4);
        }
    }
}

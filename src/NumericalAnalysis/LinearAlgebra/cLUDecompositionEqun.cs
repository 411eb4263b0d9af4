namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// Solves Ax = b through Doolittle's A = LU: Ly = b forward, then Ux = y back.
    /// </summary>
    public class cLUDecompositionEqun
    {
        public string LUSolver(double[,] dMatrixA, double[] dVectorB, int n)
        {
            return cLinearSystem.LU(dMatrixA, n, false, false, dVectorB, 4);
        }
    }
}

namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// Solves Ax = b through Doolittle's A = LU: Ly = b forward, then Ux = y back.
    /// </summary>
    public class cLUDecompositionEqun
    {
        public string LUSolver(double[,] dMatrixA, double[] dVectorB, int n)
        {
            double[,] a = cLinearSystem.Read(dMatrixA);
            return a == null || cLinearSystem.Read(cLinearSystem.Column(dVectorB)) == null ? cLinearSystem.sInvalid : cLinearSystem.LU(a, n, null, false, dVectorB, 4);
        }
    }
}

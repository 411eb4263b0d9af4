namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// Doolittle's A = LU: L with a unit diagonal, U upper triangular.
    /// </summary>
    public class cLUDecomposition
    {
        // bShowSteps: how each entry of L and U is found.
        public string SolveLUDecomposition(double[,] dMatrixA, int n, bool bShowSteps)
        {
            double[,] a = cLinearSystem.Read(dMatrixA);
            return a == null ? cLinearSystem.sInvalid : "<h3>u<sub>ij</sub> = a<sub>ij</sub> - &Sigma;<sub>k&lt;i</sub> l<sub>ik</sub>u<sub>kj</sub>, l<sub>ij</sub> = (a<sub>ij</sub> - &Sigma;<sub>k&lt;j</sub> l<sub>ik</sub>u<sub>kj</sub>) / u<sub>jj</sub></h3>" + cLinearSystem.LU(a, n, null, bShowSteps, null, 4);
        }
    }
}

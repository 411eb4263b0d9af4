namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// Jacobi iteration on [A|b]: each x_i from the last iterate, iIteration times from x = 0.
    /// </summary>
    public class cJacobiMethod
    {
        public string SolveLinearEquation<T>(T[,] tAugmented, int n, int iIteration)
        {
            return cLinearSystem.Iterate(tAugmented, n, iIteration, false);
        }
    }
}

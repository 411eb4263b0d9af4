namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// Gauss-Seidel iteration on [A|b]: each x_i from the newest values, iIteration times from x = 0.
    /// </summary>
    public class cGaussSidel
    {
        public string SolveLinearEquation<T>(T[,] tAugmented, int n, int iIteration)
        {
            return cLinearSystem.Iterate(tAugmented, n, iIteration, true);
        }
    }
}

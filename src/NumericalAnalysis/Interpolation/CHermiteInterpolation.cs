namespace NumericalAnalysis.Interpolation
{
    /// <summary>
    /// Hermite interpolation: divided differences, each x twice (y' where they meet); a row (x, y, y') a point.
    /// </summary>
    public class CHermiteInterpolation : cDividedDifference
    {
        protected override string[] Heads => new[] { "x", "y", "y'" };

        public string HermiteInterpolation(string sMatrixValue, string sValueToFind)
        {
            return GenerrateDividedFormula(sMatrixValue, sValueToFind);
        }
    }
}

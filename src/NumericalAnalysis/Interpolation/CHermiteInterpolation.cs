namespace NumericalAnalysis.Interpolation
{
    /// <summary>
    /// Hermite interpolation; sInputs is the number of points, a row (x, y, y') each.
    /// </summary>
    public class CHermiteInterpolation : cInterpolationTable
    {
        protected override string[] Heads => new[] { "x", "y", "y'" };

        public string HermiteInterpolation(string sMatrixValue, string sValueToFind)
        {
            return Read(sMatrixValue, sValueToFind) ?? Table(0) + Terms("Hermite terms at x = " + dX, 0, dX);
        }
    }
}

namespace NumericalAnalysis.Interpolation
{
    /// <summary>
    /// Newton's divided differences; sInputs is the number of points, a row (x, y) each.
    /// </summary>
    public class cDividedDifference : cInterpolationTable
    {
        public string GenerrateDividedFormula(string sMatrixValue, string sValueToFind)
        {
            return Read(sMatrixValue, sValueToFind) ?? Table(0) + Terms("Newton's terms at x = " + dX, 0, dX);
        }
    }
}

/*
 * Reads one or two fractions and checks their count against ioption. Two fractions go to
 * cSolveFractions.Solve with the operator at index ioption of " +-×÷"; one fraction is shown
 * divided by its HCF.
 */
using System.Numerics;
using MathAlgoLibrary;

namespace MathWebsiteDll.PrimaryClass.ClsFour
{
    /// <summary>
    /// Fractions "3/4" or "3/4,5/6". ioption: 0 simplifies one fraction; 1 adds, 2 subtracts, 3 multiplies,
    /// 4 divides two, worked as cSolveFractions works "3/4÷5/6".
    /// </summary>
    public class cFraction
    {
        public string Solver(string sInputs, int ioption)
        {
            string[] sParts = (sInputs ?? "").Split(',');
            // With one part, a and b read the same fraction, so both checks test it.
            BigInteger[] a = cSolveFractions.ReadFraction(sParts[0]), b = cSolveFractions.ReadFraction(sParts[sParts.Length - 1]);
            if (a == null || b == null || ioption < 0 || ioption > 4 || sParts.Length != (ioption == 0 ? 1 : 2))
            {
                return CommonClass.sInvalid;
            }
            return ioption > 0 ? cSolveFractions.Solve(sParts[0] + " +-×÷"[ioption] + sParts[1], false)
                : "<h3>" + sParts[0] + "</h3>Divide by the HCF " + BigInteger.GreatestCommonDivisor(a[0], a[1]) + "<h3>Answer = " + cSolveFractions.Show(a) + "</h3>";
        }
    }
}

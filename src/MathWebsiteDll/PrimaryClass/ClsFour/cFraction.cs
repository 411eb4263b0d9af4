using System.Numerics;
using MathAlgoLibrary;

namespace MathWebsiteDll.PrimaryClass.ClsFour
{
    /// <summary>
    /// Fractions "3/4" or "3/4,5/6". ioption: 0 simplifies one fraction; 1 adds, 2 subtracts, 3 multiplies,
    /// 4 divides two.
    /// </summary>
    public class cFraction
    {
        public string Solver(string sInputs, int ioption)
        {
            string[] sParts = (sInputs ?? "").Split(',');
            BigInteger[] a = cSolveFractions.ReadFraction(sParts[0]), b = sParts.Length == 2 ? cSolveFractions.ReadFraction(sParts[1]) : null;
            if (a == null || ioption < 0 || ioption > 4 || (ioption == 0 ? sParts.Length > 1 : b == null))
            {
                return "<h3 id=\"Error\">Invalid Input: give 3/4 for option 0, or 3/4,5/6 for options 1 to 4</h3>";
            }
            char cOp = " +-×÷"[ioption];
            BigInteger[] dResult = ioption == 0 ? a : cSolveFractions.Apply(a, cOp, b);
            string sQuestion = a[0] + "/" + a[1] + (ioption == 0 ? "" : " " + cOp + " " + b[0] + "/" + b[1]);
            string[] sRules = { "Divide top and bottom by their HCF", "Bring both over the product of the denominators", "Bring both over the product of the denominators",
                "Multiply the tops and the bottoms", "Multiply by the second fraction upside down" };
            return dResult == null ? cSolveFractions.ZeroDivision : "<h3>" + sQuestion + "</h3>" + sRules[ioption]
                + (ioption == 0 ? " " + BigInteger.GreatestCommonDivisor(a[0], a[1]) : ": " + dResult[0] + "/" + dResult[1])
                + "<h3>" + sQuestion + " = " + cSolveFractions.Show(dResult) + "</h3>";
        }
    }
}

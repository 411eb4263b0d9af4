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
            BigInteger[] a = cSolveFractions.ReadFraction(sParts[0]), b = cSolveFractions.ReadFraction(sParts[sParts.Length - 1]);
            if (a == null || b == null || ioption < 0 || ioption > 4 || sParts.Length != (ioption == 0 ? 1 : 2))
            {
                return CommonClass.sInvalid;
            }
            char cOp = " +-×÷"[ioption];
            BigInteger[] dResult = ioption == 0 ? a : cSolveFractions.Apply(a, cOp, b);
            string sQuestion = a[0] + "/" + a[1] + (ioption == 0 ? "" : " " + cOp + " " + b[0] + "/" + b[1]);
            string[] sRules = { "Divide top and bottom by their HCF ", "Over a common denominator: ", "Over a common denominator: ",
                "Multiply the tops and the bottoms: ", "Multiply by the second upside down: " };
            return dResult == null ? CommonClass.sInvalid : "<h3>" + sQuestion + "</h3>" + sRules[ioption]
                + (ioption == 0 ? BigInteger.GreatestCommonDivisor(a[0], a[1]) + "" : dResult[0] + "/" + dResult[1])
                + "<h3>" + sQuestion + " = " + cSolveFractions.Show(dResult) + "</h3>";
        }
    }
}

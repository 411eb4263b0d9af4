using System.Numerics;
using MathAlgoLibrary;

namespace MathWebsiteDll.PrimaryClass.ClsFour
{
    /// <summary>
    /// Work on fractions given as "3/4" or "3/4,5/6". ioption: 0 simplifies one fraction; 1 adds, 2 subtracts,
    /// 3 multiplies and 4 divides two fractions.
    /// </summary>
    public class cFraction
    {
        public string Solver(string sInputs, int ioption)
        {
            string[] sParts = (sInputs ?? "").Split(',');
            BigInteger[] a = cSolveFractions.ReadFraction(sParts[0]), b = sParts.Length == 2 ? cSolveFractions.ReadFraction(sParts[1]) : null;
            if (a == null || ioption < 0 || ioption > 4 || (ioption == 0 ? sParts.Length != 1 : b == null))
            {
                return "<h3 id=\"Error\">Invalid Input: give 3/4 to simplify (option 0), or two fractions 3/4,5/6 for options 1 to 4</h3>";
            }
            string sA = a[0] + "/" + a[1];
            if (ioption == 0)
            {
                return "<h3>Simplify " + sA + "</h3>Divide top and bottom by their HCF " + BigInteger.GreatestCommonDivisor(a[0], a[1])
                    + "<h3>" + sA + " = " + cSolveFractions.Show(a) + "</h3>";
            }
            char cOp = "+-×÷"[ioption - 1];
            BigInteger[] dResult = cSolveFractions.Apply(a, cOp, b);
            if (dResult == null)
            {
                return "<h3 id=\"Error\">Invalid Input: division by a zero fraction</h3>";
            }
            string sQuestion = sA + " " + cOp + " " + b[0] + "/" + b[1];
            string sWork = ioption > 2 ? "" : "Bring both over " + a[1] + " × " + b[1] + ": (" + a[0] + " × " + b[1] + " " + cOp + " " + b[0] + " × " + a[1] + ") / (" + a[1] + " × " + b[1] + ")<br/>";
            sWork += ioption == 3 ? "Multiply the tops and the bottoms<br/>" : ioption == 4 ? "Multiply by the second fraction turned upside down: " + sA + " × " + b[1] + "/" + b[0] + "<br/>" : "";
            return "<h3>" + sQuestion + "</h3>" + sWork + "= " + dResult[0] + "/" + dResult[1] + "<br/>In lowest terms<h3>" + sQuestion + " = " + cSolveFractions.Show(dResult) + "</h3>";
        }
    }
}

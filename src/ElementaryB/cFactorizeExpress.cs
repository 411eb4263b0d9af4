using System.Collections.Generic;
using System.Linq;

namespace ElementaryB
{
    /// <summary>
    /// Terms and factors of an expression, and its factorisation by grouping or with the identities.
    /// </summary>
    public class cFactorizeExpress
    {
        public string FindTermandFactorsExpression(string sExpression, bool bTesting)
        {
            List<cTerm> My_Terms = cTerm.Parse(sExpression);
            if (My_Terms == null || bTesting)
            {
                return My_Terms == null ? cTerm.Invalid : string.Join(" ; ", My_Terms.Select(t => string.Join("*", t.Factors(false))));
            }
            return "<h3>" + cTerm.Join(My_Terms) + " has " + My_Terms.Count + " term(s)</h3><table border=\"1\"><tr><th>Term</th><th>Factors</th></tr>"
                + string.Concat(My_Terms.Select(t => "<tr><td>" + t + "</td><td>" + string.Join(", ", t.Factors(false)) + "</td></tr>")) + "</table>";
        }

        // bIdentity: with a^2 - b^2, a^2 + 2ab + b^2, a^2 - 2ab + b^2; else by grouping. bTesting: the bare answer.
        public string SolveForFactorization(string sExpression, bool bIdentity, bool bTesting)
        {
            List<cTerm> My_Terms = cTerm.Parse(sExpression);
            List<string> lSteps = My_Terms == null ? null : bIdentity ? Identity(My_Terms) : Group(My_Terms);
            if (lSteps == null)
            {
                return My_Terms == null ? cTerm.Invalid : "<h3>" + cTerm.Join(My_Terms) + " cannot be factorised " + (bIdentity ? "with the identities" : "by grouping") + "</h3>";
            }
            return bTesting ? lSteps.Last() : "<h3>" + string.Join("<br/>= ", lSteps) + "</h3>";
        }

        // ax + bx + ay + by = x(a + b) + y(a + b) = (a + b)(x + y), trying the pairs in the order given first.
        internal static List<string> Group(List<cTerm> My_Terms)
        {
            foreach (int[] iOrder in new[] { new[] { 0, 1, 2, 3 }, new[] { 0, 2, 1, 3 }, new[] { 0, 3, 1, 2 } })
            {
                if (My_Terms.Count != 4)
                {
                    break;
                }
                List<cTerm> lFirst = new List<cTerm> { My_Terms[iOrder[0]], My_Terms[iOrder[1]] }, lSecond = new List<cTerm> { My_Terms[iOrder[2]], My_Terms[iOrder[3]] };
                cTerm My_HcfA = cTerm.Hcf(lFirst, true), My_HcfB = cTerm.Hcf(lSecond, true);
                List<cTerm> lRestA = lFirst.Select(t => cTerm.Multiply(t, My_HcfA, 0)).ToList();
                string sRestA = Sorted(lRestA), sRestB = Sorted(lSecond.Select(t => cTerm.Multiply(t, My_HcfB, 0)));
                if (sRestA != sRestB && sRestA != Sorted(lSecond.Select(t => cTerm.Multiply(t, My_HcfB, 0)).Select(t => cTerm.Multiply(t, new cTerm(), -1))))
                {
                    continue;
                }
                My_HcfB.iCoeff = sRestA == sRestB ? My_HcfB.iCoeff : -My_HcfB.iCoeff;
                string sSecond = cTerm.Product(My_HcfB, lRestA);
                return new List<string>
                {
                    cTerm.Join(My_Terms),
                    "(" + cTerm.Join(lFirst) + ") + (" + cTerm.Join(lSecond) + ")",
                    cTerm.Product(My_HcfA, lRestA) + (sSecond.StartsWith("-") ? " - " + sSecond.Substring(1) : " + " + sSecond),
                    "(" + cTerm.Join(lRestA) + ")(" + cTerm.Join(new[] { My_HcfA, My_HcfB }) + ")"
                };
            }
            return null;
        }

        private static string Sorted(IEnumerable<cTerm> lTerms)
        {
            return string.Join(",", lTerms.Select(t => t.ToString()).OrderBy(s => s));
        }

        // Two terms as a^2 - b^2, or three as a^2 + 2ab + b^2 or a^2 - 2ab + b^2 with the middle one anywhere.
        private static List<string> Identity(List<cTerm> My_Terms)
        {
            int iCount = My_Terms.Count;
            for (int m = 0; m < 3 && (iCount == 3 || iCount == 2 && m == 0); m++)
            {
                List<cTerm> lSquares = My_Terms.Where((t, i) => i != m || iCount == 2).OrderBy(t => iCount == 2 ? -t.iCoeff : 0).ToList();
                cTerm tA = cTerm.Sqrt(lSquares[0]), tB = cTerm.Sqrt(iCount == 2 ? cTerm.Multiply(lSquares[1], new cTerm(), -1) : lSquares[1]);
                string sA = tA == null || tB == null ? "" : tA.ToString(), sB = sA == "" ? "" : tB.ToString();
                if (sA != "" && iCount == 2)
                {
                    return new List<string> { cTerm.Join(My_Terms), "(" + sA + ")^2 - (" + sB + ")^2", "(" + sA + " + " + sB + ")(" + sA + " - " + sB + ")" };
                }
                foreach (string sSign in new[] { "+", "-" })
                {
                    if (sA != "" && My_Terms[m].ToString() == cTerm.Multiply(tA, tB, sSign == "+" ? 2 : -2).ToString())
                    {
                        return new List<string> { cTerm.Join(My_Terms), "(" + sA + ")^2 " + sSign + " 2(" + sA + ")(" + sB + ") + (" + sB + ")^2", "(" + sA + " " + sSign + " " + sB + ")^2" };
                    }
                }
            }
            return null;
        }
    }
}

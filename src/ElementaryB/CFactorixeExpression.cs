using System.Collections.Generic;
using System.Linq;

namespace ElementaryB
{
    /// <summary>
    /// Factorises a quadratic trinomial ax^2 + bx + c by splitting the middle term.
    /// </summary>
    public class CFactorixeExpression
    {
        public string Solve(string sExpression)
        {
            List<cTerm> My_Terms = cTerm.Parse(sExpression);
            List<char> lLetters = My_Terms == null ? null : My_Terms.SelectMany(t => t.dPowers.Keys).Distinct().ToList();
            if (My_Terms == null || My_Terms.Count != 3 || lLetters.Count != 1 || My_Terms.Select(t => t.Power(lLetters[0])).OrderBy(p => p).SequenceEqual(new[] { 0, 1, 2 }) == false)
            {
                return "<h3 id=\"Error\">Invalid Input: write a trinomial such as x^2 + 5x + 6</h3>";
            }
            char cX = lLetters[0];
            My_Terms = My_Terms.OrderByDescending(t => t.Power(cX)).ToList();
            long a = My_Terms[0].iCoeff, b = My_Terms[1].iCoeff, c = My_Terms[2].iCoeff;
            string sHtml = "<h3>" + cTerm.Join(My_Terms) + "<br/>Two numbers with product a &times; c = " + a * c + " and sum b = " + b;
            for (long d = 1; d * d <= System.Math.Abs(a * c); d++)
            {
                foreach (long p in new[] { d, -d })
                {
                    if ((a * c) % p == 0 && p + a * c / p == b)
                    {
                        List<cTerm> lSplit = new List<cTerm> { My_Terms[0], new cTerm { iCoeff = p }, new cTerm { iCoeff = a * c / p }, My_Terms[2] };
                        lSplit[1].dPowers[cX] = lSplit[2].dPowers[cX] = 1;
                        return sHtml + ": " + p + " and " + a * c / p + "<br/>= " + string.Join("<br/>= ", cFactorizeExpress.Group(lSplit)) + "</h3>";
                    }
                }
            }
            return sHtml + ": there are none, so it has no factors with whole numbers</h3>";
        }
    }
}

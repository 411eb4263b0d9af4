using System;
using System.Collections.Generic;
using System.Linq;
using MathAlgoLibrary;

namespace ElementaryB
{
    // Factorises ax^2 + bx + c by splitting bx into px + qx, with p + q = b and pq = ac.
    public class CFactorixeExpression
    {
        public string Solve(string sExpression)
        {
            List<cTerm> My_Terms = cTerm.Parse(sExpression) ?? new List<cTerm>();
            char cX = My_Terms.SelectMany(t => t.dPowers.Keys).FirstOrDefault();
            My_Terms = My_Terms.OrderByDescending(t => t.Power(cX)).ToList();
            // The powers of one letter are 2, 1 and 0, and there is no other letter.
            if (string.Concat(My_Terms.Select(t => t.Power(cX))) != "210" || My_Terms.Sum(t => t.dPowers.Count) != 2)
            {
                return CommonClass.sInvalid;
            }
            long a = My_Terms[0].iCoeff, b = My_Terms[1].iCoeff, c = My_Terms[2].iCoeff;
            // p and q are (b - r) / 2 and (b + r) / 2 where r * r = b * b - 4ac.
            long iD = b * b - 4 * a * c, r = (long)Math.Round(Math.Sqrt(Math.Abs(iD))), p = (b - r) / 2;
            string sHtml = "<h3>" + cTerm.Join(My_Terms) + "<br/>p + q = " + b + ", pq = " + a * c;
            if (r * r != iD || a * c == 0)
            {
                return sHtml + ": no whole p and q</h3>";
            }
            List<cTerm> lSplit = new List<cTerm> { My_Terms[0], new cTerm { iCoeff = p }, new cTerm { iCoeff = b - p }, My_Terms[2] };
            lSplit[1].dPowers[cX] = lSplit[2].dPowers[cX] = 1;
            return sHtml + ": " + p + ", " + (b - p) + "<br/>= " + string.Join("<br/>= ", cFactorizeExpress.Group(lSplit)) + "</h3>";
        }
    }
}

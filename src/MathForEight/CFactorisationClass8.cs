using System.Collections.Generic;
using System.Linq;
using ElementaryB;

namespace MathForEight
{
    /// <summary>
    /// Takes the common factor out of terms: 6x^2, 9x = 3x(2x + 3).
    /// </summary>
    public static class CFactorisationClass8
    {
        // iCommon: the number in the common factor; sExtracted: the common factor. bTesting: the bare answer.
        public static string FindCommonFactor(string[] sTerms, out double iCommon, out string sExtracted, bool bTesting)
        {
            iCommon = 0;
            sExtracted = "";
            List<List<cTerm>> lParsed = sTerms.Select(cTerm.Parse).ToList();
            if (lParsed.Any(l => l == null))
            {
                return cTerm.Invalid;
            }
            List<cTerm> My_Terms = lParsed.SelectMany(l => l).ToList();
            cTerm My_Hcf = cTerm.Hcf(My_Terms, false);
            iCommon = My_Hcf.iCoeff;
            sExtracted = My_Hcf.ToString();
            string sAnswer = cTerm.Product(My_Hcf, My_Terms.Select(t => cTerm.Multiply(t, My_Hcf, 0)));
            if (bTesting)
            {
                return sAnswer;
            }
            string sHtml = "<h3>Common factor of " + string.Join(", ", My_Terms) + "</h3><table border=\"1\">";
            foreach (cTerm My_Term in My_Terms)
            {
                sHtml += "<tr><td>" + My_Term + "</td><td>= " + string.Join(" &times; ", My_Term.Factors(true)) + "</td></tr>";
            }
            return sHtml + "</table><h3>Common factor = " + string.Join(" &times; ", My_Hcf.Factors(true)) + " = " + sExtracted
                + "<br/>" + cTerm.Join(My_Terms) + " = " + sAnswer + "</h3>";
        }
    }
}

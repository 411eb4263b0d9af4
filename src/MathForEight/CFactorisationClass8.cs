using System.Collections.Generic;
using System.Linq;
using ElementaryB;
using MathAlgoLibrary;

namespace MathForEight
{
    // Takes the common factor out of terms: 6x^2, 9x = 3x(2x + 3).
    public static class CFactorisationClass8
    {
        // iCommon: the number in sExtracted, the common factor. bTesting: the bare answer.
        public static string FindCommonFactor(string[] sTerms, out double iCommon, out string sExtracted, bool bTesting)
        {
            iCommon = 0;
            sExtracted = "";
            List<cTerm> My_Terms = cTerm.Parse(string.Join("+", sTerms));
            if (My_Terms == null)
            {
                return CommonClass.sInvalid;
            }
            cTerm My_Hcf = cTerm.Hcf(My_Terms);
            iCommon = My_Hcf.iCoeff;
            sExtracted = My_Hcf.ToString();
            string sAnswer = cTerm.Product(My_Hcf, My_Terms.Select(t => cTerm.Multiply(t, My_Hcf, 0)));
            return bTesting ? sAnswer : cTerm.Table(My_Terms, true) + "<h3>Common factor = " + string.Join(" &times; ", My_Hcf.Factors(true)) + " = " + sExtracted
                + "<br/>" + cTerm.Join(My_Terms) + " = " + sAnswer + "</h3>";
        }
    }
}

/*
 * Tests the factor, fraction and number-form pages. It calls their page methods through Site.Call,
 * and for a few rules and errors it calls the solver classes directly. Page runs a page's solver
 * and checks its output. It then makes that page's test-yourself worksheet and reads back the
 * answers for it. The static cSolveFractions.IsTesting flag is switched on for one direct call and
 * off again afterwards.
 */
using System.Linq;
using System.Text.RegularExpressions;
using ElementaryB;
using MathAlgoLibrary;
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class FactorsAndFractionsTests
    {
        // Each page's solver, then its test yourself with the answers Submit shows.
        private static string[] Page(string sPage, object oArgs, string sAnswer, object oTest, int iAnswers = 5)
        {
            // The solver method is picked by page name: solveFraction uses CalculateCIS, Fraction
            // uses SolveFraction, and every other page uses GenerateMatrix.
            Assert.Contains(sAnswer, Site.Call(sPage, sPage == "solveFraction" ? "CalculateCIS" : sPage == "Fraction" ? "SolveFraction" : "GenerateMatrix", oArgs));
            // A null oTest, as the Fraction page passes, skips the worksheet, and Page returns
            // null.
            if (oTest == null) return null;
            string[] s = { Site.Call(sPage, "GenerateTestYourselfMatrix", oTest), Site.Call(sPage, "GetSubmitAnswer", new { Ivalue = 0 }) };
            Assert.Contains("<table>", s[0]);
            // Answers come back separated by commas, five of them unless iAnswers says otherwise.
            Assert.Equal(iAnswers, s[1].Split(',').Length);
            return s;
        }

        [Fact]
        public void EachPageSolvesAndSetsATest()
        {
            string[] s = Page("HCFSolution", new { sHCFNumbers = "12,18,24" }, "HCF = 2 × 3 = 6", new { sDecimalNumber = "" });
            int[] iFirst = Regex.Match(s[0], "1\\. ([^<]*)").Groups[1].Value.Split(',').Select(int.Parse).ToArray();
            // Recomputes the HCF of the worksheet's first question by trying every divisor up to
            // its smallest number. For 12,18 the last d that divides both is 6, and that must
            // equal the first answer.
            Assert.Equal(Enumerable.Range(1, iFirst.Min()).Last(d => iFirst.All(i => i % d == 0)) + "", s[1].Split(',')[0]);
            Page("LCMSolution", new { sLCMNumbers = "4,6,10", iQuestionId = 0 }, "LCM = 2 × 2 × 3 × 5 = 60", new { sDecimalNumber = "" });
            Page("LargestFraction", new { sLCMNumbers = "1/2,3/4,5/6" }, "Largest 5/6 Smallest 1/2", new { sDecimalNumber = "" });
            Page("ExpandedForm", new { dNumber = 4523.25, iQuestionId = 0 }, "4000 + 500 + 20 + 3 + 0.2 + 0.05", new { itxtDigits = 4 });
            Page("StandardForm", new { sExpression = "45230000", iQuestionId = 0 }, "4.523 × 10<sup>7</sup>", new { itxtDigits = 3 });
            // The trailing < makes the result end at 3/4 rather than only start with it.
            Page("ConvertDecimalToFraction", new { sDecimalNumber = "0.75" }, "0.75 = 3/4<", new { sDecimalNumber = "" });
            // Here 1/2 + 3/4*2/3 = 1/2 + 1/2 = 1, so * binds before +.
            Page("solveFraction", new { sExpressionValue = "1/2+3/4*2/3" }, "Answer = 1<", new { sDecimalNumber = "" });
            // 9/10 is 3/4 ÷ 5/6 = 18/20, reduced.
            Page("Fraction", new { sInputs = "3/4,5/6", ioption = 4 }, "= 9/10", null);
        }

        [Fact]
        public void RulesAndErrors()
        {
            // 8 and 15 share no factor, so their HCF is 1 and their LCM is the product 120.
            Assert.Equal("1", new cHCF().FindHCF("8,15", true, false));
            Assert.Equal("120", new cLCM().FindLCM("8,15", 0, true, true));
            Assert.Equal("All the fractions are equal", new cLargestFraction().CFindLargestFraction("1/2,2/4,3/6", true));
            // IsTesting is static, so it is set back to false after the call so that later callers
            // see it off.
            cSolveFractions.IsTesting = true;
            // ':' divides and the steps run left to right: -1/4 ÷ 5/3 = -3/20, then ÷ 2 gives
            // -3/40.
            Assert.Equal("-3/40", cSolveFractions.Solver("(1/2-3/4):(2/3+1)/2", true));
            cSolveFractions.IsTesting = false;
            Assert.Equal("2.5 × 10^-4", cStandardForm.StandardNumber("0.00025", true));
            // Each of these inputs is refused: a negative number, a mixed number, division by
            // 1/3-2/6 = 0, a 0/5 operand for option 4, and -5 for standard form.
            foreach (string sBad in new[] { new cHCF().FindHCF("12,-18", false, true), new cLargestFraction().CFindLargestFraction("1 1/2,3/4", false),
                cSolveFractions.Solver("1/2:(1/3-2/6)", true), new MathWebsiteDll.PrimaryClass.ClsFour.cFraction().Solver("3/4,0/5", 4), cStandardForm.StandardNumber("-5", false) })
                Assert.Contains("id=\"Error\"", sBad);
        }
    }
}

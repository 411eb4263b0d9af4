/*
 * Checks the factorisation pages on worked expressions and on their five-question worksheets. The
 * fifth answer of each worksheet must match a pattern for the kind of factorisation asked.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class FactorisationTests
    {
        private static string Solve(string sPage, string sExpression, string sName = "sExpressions")
        {
            // The argument name differs between pages, so it goes in a dictionary under sName.
            return Site.Call(sPage, "GenerateMatrix", new Dictionary<string, string> { { sName, sExpression } });
        }

        // The worksheet has five questions, and Answers gives their five answers.
        private static void Worksheet(string sPage, object oArgs, string sAnswer = "")
        {
            Assert.Equal(5, Regex.Matches(Site.Call(sPage, "GenerateTestYourselfMatrix", oArgs), "<input").Count);
            string[] sAnswers = Site.Call(sPage, "GetSubmitAnswer", new { Ivalue = 0 }).Split(',');
            Assert.Equal(5, sAnswers.Length);
            // An empty pattern matches any answer.
            Assert.Matches(sAnswer, sAnswers[4]);
        }

        [Fact]
        public void TermsAndFactorsPageListsTheFactorsOfEachTerm()
        {
            Assert.Contains("<td>-3xy</td><td>-3, x, y</td>", Solve("AlgExpressTermAndFactor", "4x^2 - 3xy"));
            Worksheet("AlgExpressTermAndFactor", new { iDifficultyLevel = 1 });
        }

        [Fact]
        public void CommonFactorPageTakesOutPowersOfSeveralLetters()
        {
            // 6ab takes the greatest common divisor 6 of 12, 18 and 6, and the lowest power of
            // each letter.
            Assert.Contains("= 6ab(2a + 3b + 1)</h3>", Solve("Factorizaion", "12a^2b, 18ab^2,6ab"));
            Worksheet("Factorizaion", new { sDecimalNumber = "" }, @"\(.+ \+ .+\)");
        }

        [Fact]
        public void GroupingPagesRegroupTheTermsWhereNeeded()
        {
            // The terms are regrouped as a(x + y) + b(x + y) before the common bracket is taken
            // out.
            Assert.EndsWith("<br/>= (a + b)(x + y)</h3>", Solve("FactorizationByGrouping", "ax + by + bx + ay"));
            Assert.EndsWith("= 2a(x - 3y) - b(x - 3y)<br/>= (x - 3y)(2a - b)</h3>", Solve("cFactorizeExpression", "2ax - 6ay - bx + 3by"));
            Assert.Contains("cannot be factorised", Solve("FactorizationByGrouping", "x + y"));
            // The last grouping answer is a quoted product of two brackets followed by ].
            Worksheet("FactorizationByGrouping", new { iDifficultyType = 2 }, @"^""\(.+\)\(.+\)""\]$");
            Worksheet("cFactorizeExpression", new { iDifficultyType = 1 }, @"^\(.+\)$");
        }

        [Fact]
        public void IdentityPagesUseEachIdentity()
        {
            // A difference of squares must be found whatever the term order: 49p² − 36q² = (7p)² −
            // (6q)².
            Assert.EndsWith("= (7p + 6q)(7p - 6q)</h3>", Solve("FactorizationWithIdentity", "-36q^2 + 49p^2"));
            Assert.EndsWith("= (x + 2)^2</h3>", Solve("FactorizationWithIdentity", "4x + x^2 + 4"));
            Assert.EndsWith("= (2x - 3y)^2</h3>", Solve("FactorizationWithIdentity", "4x^2 - 12xy + 9y^2"));
            Assert.Contains("cannot be factorised", Solve("FactorizationWithIdentity", "x^2 + 9"));
            Worksheet("FactorizationWithIdentity", new { iIdentityType = 3, iDifficultyType = 2 }, @"^\(\d*X - \d*Y\)\^2$");
            Worksheet("AlgebraicDivision", new { iQuestionType = 1 }, @"^\(X \+ \d\)\(X - \d\)$");
        }

        [Fact]
        public void TrinomialPageSplitsTheMiddleTermOrSaysItCannot()
        {
            // 5x splits as 2x + 3x because 2 × 3 = 6 and 2 + 3 = 5. For x² + x + 1, no whole
            // numbers have product 1 and sum 1.
            Assert.EndsWith("= x(x + 2) + 3(x + 2)<br/>= (x + 2)(x + 3)</h3>", Solve("FactorizeExpression", "x^2 + 5x + 6", "sFactorExpression"));
            Assert.Contains("no whole p and q", Solve("FactorizeExpression", "x^2 + x + 1", "sFactorExpression"));
            Assert.Contains("id=\"Error\"", Solve("FactorizeExpression", "x^2 + 5x", "sFactorExpression"));
            // Empty text, a doubled ^, an already factorised product and a number without letters
            // must all give errors.
            foreach (string sExpression in new[] { "", "3x^^2", "(a+b)(x+y)", "2^3" })
            {
                Assert.Contains("id=\"Error\"", Solve("FactorizationWithIdentity", sExpression));
            }
        }
    }
}

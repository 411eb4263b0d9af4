/*
 * Checks the root, factor, bar-chart and expression pages by posting to their page methods through
 * Site.Call and reading the returned HTML, and checks a few library classes directly. Root and
 * Sheet wrap the common calls, so each assertion states only its numbers.
 */
using System.Linq;
using System.Text.RegularExpressions;
using ElementaryB;
using MathWebsiteDll.PrimaryClass.ClsFour;
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class RootsAndFactorsTests
    {
        private static string Root(string sPage, int n, int itype)
        {
            // The page's parameter is named sCubeRoot on CubeRoot and sSquareRoot on the other
            // pages. The cast to object gives the two differently shaped anonymous types a common
            // type for the conditional.
            return Site.Call(sPage, "GenerateMatrix", sPage == "CubeRoot" ? (object)new { sCubeRoot = n, itype } : new { sSquareRoot = n, itype });
        }

        // The first question's number of a worksheet, and its answer from the page's Answers button.
        private static int Sheet(string sPage, object oTest, int iAnswers, out string sAnswer, char cSplit = ',')
        {
            // The worksheet is generated before its answers are asked for, so the answer read next
            // belongs to this sheet. Its first answer is the text before the first cSplit.
            string sSheet = Site.Call(sPage, "GenerateTestYourselfMatrix", oTest);
            sAnswer = Site.Call(sPage, "GetSubmitAnswer", new { Ivalue = iAnswers }).Split(cSplit)[0];
            // If no "1. " followed by digits is found, the group is empty and int.Parse throws,
            // failing the test.
            return int.Parse(Regex.Match(sSheet, @"1\. (\d+)").Groups[1].Value);
        }

        [Fact]
        public void RootPagesFindRootsMultipliersAndDivisors()
        {
            string sPage = "SquareRootByPrimeFactorization";
            Assert.Contains("The square root of 324 = 18</h3>", Root(sPage, 324, 0));
            Assert.Contains("72 is not a perfect square", Root(sPage, 72, 0));
            Assert.Contains("multiply by = 2</h3>72 &times; 2 = 144", Root(sPage, 72, 1));
            Assert.Contains("divide by = 2</h3>72 &divide; 2 = 36", Root(sPage, 72, 2));
            Assert.Contains("The cube root of 1728 = 12</h3>", Root("CubeRoot", 1728, 0));
            Assert.Contains("250 is not a perfect cube", Root("CubeRoot", 250, 0));
            Assert.Contains("id=\"Error\"", Root("CubeRoot", 0, 0));
        }

        [Fact]
        public void WorksheetsAnswerTheirQuestions()
        {
            string sAnswer;
            // A square-root worksheet's first question must equal its answer squared.
            Assert.Equal(Sheet("SquareRootByPrimeFactorization", new { iID = 0 }, 0, out sAnswer), int.Parse(sAnswer) * int.Parse(sAnswer));
            int n = Sheet("CubeRoot", new { iID = 1 }, 1, out sAnswer);
            // The cube-root worksheet answers Yes or No, and it must say No exactly when
            // FindFactors for that number reports "not a perfect".
            Assert.Equal(new cFactorisation().FindFactors(n, 0, 3).Contains("not a perfect") ? "No" : "Yes", sAnswer);
            Assert.Equal(Sheet("SquareThroughSubtraction", new { sDecimalNumber = "" }, 0, out sAnswer), int.Parse(sAnswer) * int.Parse(sAnswer));
            // The int question number becomes a string through + "", and the page's first answer,
            // split on '|', must match the library's own factor list.
            Assert.Equal(new cFindFactorsToNumber().FindFactorForNumberMultiply(Sheet("FindFactors", new { empty = 0 }, 0, out sAnswer, '|') + "", true), sAnswer);
            Assert.Equal(new cFindFactorsToNumber().FindFactorForNumberMultiply(Sheet("DMASPage", new { empty = 0 }, 0, out sAnswer, '|') + "", true), sAnswer);
        }

        [Fact]
        public void SubtractionFactorsAndBarchartPagesWork()
        {
            // 25 - 1 - 3 - 5 - 7 - 9 reaches 0 after five odd numbers, so the root is 5. Likewise
            // 20 - 1 - 3 - 5 - 7 leaves 4, which is less than 9, so 20 is refused.
            Assert.Contains("after 5 subtractions.<h3>Square root of 25 = 5</h3>", Site.Call("SquareThroughSubtraction", "GenerateMatrix", new { sSquareRoot = 25 }));
            Assert.Contains("20 is not a perfect square", Site.Call("SquareThroughSubtraction", "GenerateMatrix", new { sSquareRoot = 20 }));
            Assert.Contains("Factors of 36: 1,2,3,4,6,9,12,18,36</h3>", Site.Call("FindFactors", "GenerateMatrix", new { sExpressions = "36", MethodType = 0 }));
            Assert.Contains("<td>5</td><td>7</td><td>1</td>", Site.Call("FindFactors", "GenerateMatrix", new { sExpressions = "36", MethodType = 1 }));
            Assert.Equal("1,13", new cFindFactorsToNumber().FindFactorForNumberMultiply("13", true));
            Assert.Contains("id=\"Error\"", new cFindFactorsToNumber().FindFactorForNumberDivision("twelve"));
            // The digit 4 appears four times in the input, giving the row 4, 4.
            Assert.Contains("<tr><td>4</td><td>4</td></tr>", Site.Call("Barchart", "GenerateMatrix", new { sInputs = "1223334444" }));
        }

        [Fact]
        public void DmasWorksInOrderAndRefusesWhatItCannotRead()
        {
            string sAnswer = Site.Call("DMASPage", "GenerateMatrix", new { sExpressions = "12+6/3*2-4" });
            // In 12+6/3*2-4 the division comes first because it stands first, left to right. 6/3 =
            // 2, then 2*2 = 4, then 12 + 4 - 4 = 12.
            Assert.True(sAnswer.IndexOf("Division: 6 / 3") < sAnswer.IndexOf("Multiplication: 2 * 2"));
            Assert.Contains("Answer = 12</h3>", sAnswer);
            Assert.Contains("Answer = 10</h3>", new cDmas().SolveExpression("(2+3)*(10-4)/3"));
            // Left to right, 10-2+3 gives 11, not 10-5 = 5. Likewise, 10/3*3 gives 10 only if 10/3
            // is not truncated to 3.
            Assert.Contains("Answer = 11</h3>", new cDmas().SolveExpression("10-2+3"));
            Assert.Contains("Answer = -1.5</h3>", new cDmas().SolveExpression("-3/2"));
            Assert.Contains("Answer = 10</h3>", new cDmas().SolveExpression("10/3*3"));
            // The cases are empty input, an unclosed bracket, division by zero and a stray letter.
            Assert.All(new[] { "", "2*(3+", "5/(2-2)", "2a" }, s => Assert.Contains("id=\"Error\"", new cDmas().SolveExpression(s)));
        }
    }
}

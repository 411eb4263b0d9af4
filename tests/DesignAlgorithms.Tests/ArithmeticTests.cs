/*
 * Drives the arithmetic pages through Site.Call. Each worksheet answer is checked against the
 * numbers of its own question rather than fixed values. Other cases check fixed worked answers,
 * check that one user's new worksheet leaves another's answers alone, and check that the carry
 * choice shows in digit sums.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Elementary;
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class ArithmeticTests
    {
        /// <summary>
        /// Only digit runs are read: signs and decimal points split or drop, so "-12.5" gives 12
        /// and 5.
        /// </summary>
        private static long[] N(string sText)
        {
            return Regex.Matches(sText, @"\d+").Cast<Match>().Select(m => long.Parse(m.Value)).ToArray();
        }

        // Makes a worksheet, then checks each of its answers against the numbers of its question.
        private static void Sheet(string sPage, string sMethod, object oArgs, System.Func<long[], long[], bool> fRight)
        {
            // Each cell whose text follows `right">` is one question, and its numbers go to
            // fRight.
            var lQuestions = Regex.Matches(Site.Call(sPage, sMethod, oArgs), "right\">(.*?)</td>").Cast<Match>().Select(m => N(m.Groups[1].Value)).ToList();
            string[] sAnswers = Site.Call(sPage, "GetSubmitAnswer", new { Ivalue = 0 }).Split('$').Last().Split(',');
            // Counts are compared first because Zip stops at the shorter list and would hide a
            // missing answer.
            Assert.Equal(lQuestions.Count, sAnswers.Length);
            Assert.All(lQuestions.Zip(sAnswers, (q, a) => fRight(q, N(a))), Assert.True);
        }

        [Fact]
        public void EachPageAnswersItsWorksheet()
        {
            Sheet("Addition", "GenerateMatrix", new { iNumberToAdd = 3, iQuestionCount = 0, iDigits = 3, icarryOver = 1 }, (q, a) => q.Sum() == a[0]);
            Sheet("Subtraction", "GenerateMatrix", new { iQuestionCount = 4, iDigits = 4, icarryOver = 1 }, (q, a) => q[0] - q[1] == a[0]);
            Sheet("Multiply", "GenerateMatrix", new { iMultiplier = 2, iQuestionCount = 4, iMultiplicand = 3, icarryOver = 0 }, (q, a) => q[0] * q[1] == a[0]);
            // Division is right when dividend = divisor × quotient + remainder and the remainder
            // is below the divisor, as in 1234 = 12 × 102 + 10.
            Sheet("Division", "GenerateTestYourselfMatrix", new { sWithRemainder = true }, (q, a) => q[0] == q[1] * a[0] + a[1] && a[1] < q[1]);
            Sheet("SquareRoot", "GenerateTestYourselfMatrix", new { sDecimalNumber = "" }, (q, a) => q[0] == a[0] * a[0]);
            // A pair of numbers is read as large and small units at 1000 to one, so "3 kg 250 g"
            // and "3250 g" both give 3250.
            System.Func<long[], long> fSmall = n => n.Length == 1 ? n[0] : n[0] * 1000 + n[1];
            foreach (string sPage in new[] { "MassConversion", "LiquidConversion" })
                Sheet(sPage, "GenerateTestYourselfMatrix", new { sDecimalNumber = "" }, (q, a) => fSmall(q) == fSmall(a));
        }

        [Theory]
        [InlineData("Addition", "{iNumberToAdd:2,iQuestionCount:0,iDigits:4,icarryOver:1}")]
        [InlineData("Subtraction", "{iQuestionCount:4,iDigits:4,icarryOver:1}")]
        public void AnotherUsersWorksheetLeavesTheAnswers(string sPage, string sArgs)
        {
            Site.Call(sPage, "GenerateMatrix", sArgs);
            string sAnswers = Site.Call(sPage, "GetSubmitAnswer", new { Ivalue = 0 });
            // Another user's worksheet must not replace this user's answers.
            Site.AsAnotherUser(() => Site.Call(sPage, "GenerateMatrix", sArgs));
            Assert.Equal(sAnswers, Site.Call(sPage, "GetSubmitAnswer", new { Ivalue = 0 }));
        }

        [Fact]
        public void PagesWorkTheirSolutionsAndRefuseUnreadableInput()
        {
            Assert.Contains("Quotient = 102, Remainder = 10", Site.Call("Division", "GenerateMatrix", new { sDivisor = "12", sDividened = "1234", sWithRemainder = true }));
            Assert.Contains("Quotient &asymp; 14.2857", Site.Call("Division", "GenerateMatrix", new { sDivisor = "7", sDividened = "100", sWithRemainder = false }));
            Assert.Contains("&radic;2 &asymp; 1.414</h3>", Site.Call("SquareRoot", "GenerateMatrix", new { sSquareRoot = "2" }));
            Assert.Contains("Answer: 3250 g</h3>", Site.Call("MassConversion", "GenerateMatrix", new { txtKG = 3, txtGram = 250, txtType = 0 }));
            Assert.Contains("Answer: 4 l 750 ml</h3>", Site.Call("LiquidConversion", "GenerateMatrix", new { txtKG = 0, txtGram = 4750, txtType = 1 }));
            Assert.Contains("Invalid Input", new Division_().GenerateMatrix("0", "5", true, 0, "", false));
            Assert.Contains("Invalid Input", new SquareRoot_().GenerateMatrix("four", false));
        }

        // In a sum and a difference alike the two smaller numbers of a row add up to the largest;
        // each carry takes 9 off the digit sum.
        [Fact]
        public void CarryingAndBorrowingAreAsAsked()
        {
            System.Func<long, long> D = l => l.ToString().Sum(c => c - '0');
            // Digit sums must match exactly when the second character is '0' and differ in every
            // row when it is '1'. For example, 23 + 14 = 37 gives 5 + 5 = 10, while 25 + 17 = 42
            // gives 7 + 8 = 15 against 6.
            foreach (string sCase in new[] { "+0", "+1", "-0", "-1" })
            {
                cAdditionSubtraction My_Sheet = new cAdditionSubtraction();
                My_Sheet.GenerateMatrix(9, 2, 4, sCase[1] - '0', sCase.Substring(0, 1), false, false);
                for (int i = 0; i < 9; i++)
                {
                    long[] lRow = N(My_Sheet.GetQuestionInfoForPrint(i)).OrderBy(l => l).ToArray();
                    Assert.Equal(sCase[1] == '0', D(lRow[0]) + D(lRow[1]) == D(lRow[2]));
                }
            }
        }
    }
}

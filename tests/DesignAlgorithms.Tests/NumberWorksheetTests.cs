/*
 * Tests the number-worksheet pages. Each test loads a page, makes a worksheet and reads back its
 * answers, then checks the answers against the numbers shown. Ints pulls integers out of the HTML,
 * so the shown numbers and the answers can be compared whatever random values were drawn. The
 * theory checks that a worksheet made for another user leaves this user's answers unchanged.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class NumberWorksheetTests
    {
        /// <summary>
        /// Captures a signed integer that fills a table cell.
        /// </summary>
        private const string Td = "<td>(-?\\d+)</td>";

        // The page's load makes its worksheet object; then the worksheet and its answers.
        private static string[] Worksheet(string sPage, object oArgs)
        {
            Site.Get(sPage + ".aspx");
            return new[] { Site.Call(sPage, "GenerateMatrix", oArgs), Site.Call(sPage, "GetSubmitAnswer", new { Ivalue = 0 }) };
        }

        private static int[] Ints(string s, string sPattern = "-?\\d+")
        {
            // The last group is the capture when there is one. With Td that is group 1, the number
            // without <td>; with the default pattern only group 0, the whole match, exists.
            return Regex.Matches(s, sPattern).Cast<Match>().Select(m => int.Parse(m.Groups[m.Groups.Count - 1].Value)).ToArray();
        }

        [Fact]
        public void OrderingCountingAndSmallestLargestAnswerTheNumbersShown()
        {
            string[] s = Worksheet("AscendingDescending", new { iQuestion = 1, Ielement = 5, iMinRange = 1, iMaxRange = 99, iOrderType = 1 });
            // iOrderType 1 expects the answers to be the shown numbers in descending order.
            Assert.Equal(Ints(s[0], Td).OrderByDescending(i => i), Ints(s[1]));
            s = Worksheet("SmallestLargest", new { iQuestion = 1, Ielement = 5, iMinRange = -9, iMaxRange = 9 });
            Assert.Equal(new[] { Ints(s[0], Td).Min(), Ints(s[0], Td).Max() }, Ints(s[1]));
            s = Worksheet("Counting", new { iStartNumber = 12, iEndingNumber = 1 });
            // Counting from 12 down to 1, the numbers shown and the numbers answered together must
            // be exactly 1 to 12, each once.
            Assert.Equal(Enumerable.Range(1, 12), Ints(s[0], Td).Concat(Ints(s[1])).OrderBy(i => i));
            // A minimum of 9 above a maximum of 1 is an error.
            Assert.Contains("id=\"Error\"", Worksheet("AscendingDescending", new { iQuestion = 1, Ielement = 5, iMinRange = 9, iMaxRange = 1, iOrderType = 0 })[0]);
        }

        [Fact]
        public void MissingNumbersFillTheSequence()
        {
            string[] s = Worksheet("MissingNumbers", new { iQuestion = 1, Ielement = 6, iMinRange = 1, iMaxRange = 100 });
            // The first integer of the answers is left out, and the rest joins the shown numbers
            // in one sorted run of six.
            int[] iAll = Ints(s[0], Td).Concat(Ints(s[1]).Skip(1)).OrderBy(i => i).ToArray();
            Assert.Equal(6, iAll.Length);
            // Every gap between neighbours must be the same, as in 4, 7, 10, so Single sees one
            // distinct gap.
            Assert.Single(iAll.Skip(1).Select((i, j) => i - iAll[j]).Distinct());
            s = Worksheet("MissingNumbers", new { iQuestion = 20, Ielement = 3, iMinRange = 1, iMaxRange = 100 });
            // With 20 questions of three numbers each, every one of the first 20 rows shows two
            // numbers and leaves one out.
            Assert.All(Regex.Split(s[0], "</tr>").Take(20), sRow => Assert.Equal(2, Regex.Matches(sRow, Td).Count));
            // Two numbers per question are too few and are refused.
            Assert.Contains("id=\"Error\"", Worksheet("MissingNumbers", new { iQuestion = 1, Ielement = 2, iMinRange = 1, iMaxRange = 100 })[0]);
        }

        [Fact]
        public void NumbersInWordsAnswerTheNumbers()
        {
            string[] s = Worksheet("NumberToWord", new { iStartNumber = 1005, iEndingNumber = 1005 });
            Assert.Contains("<td>one thousand five</td>", s[0]);
            // Answers come back as a bracketed list. With both minimum and maximum at -13, every
            // drawn number is -13.
            Assert.Equal("[1005]", s[1]);
            s = Worksheet("RandomNumberToWord", new { iQuestion = 2, iMinRange = -13, iMaxRange = -13 });
            Assert.Contains("<td>minus thirteen</td>", s[0]);
            Assert.Equal("[-13,-13]", s[1]);
        }

        // Another user opening the page and making a worksheet leaves this user's answers as they were.
        [Theory]
        [InlineData("Counting", "{iStartNumber:1,iEndingNumber:9}", "{iStartNumber:20,iEndingNumber:29}")]
        [InlineData("NumberToWord", "{iStartNumber:1,iEndingNumber:3}", "{iStartNumber:4,iEndingNumber:6}")]
        [InlineData("RandomNumberToWord", "{iQuestion:2,iMinRange:1,iMaxRange:1}", "{iQuestion:2,iMinRange:2,iMaxRange:2}")]
        [InlineData("WriteTable", "{iTableNumber:2,iStartNumber:1,iEndingNumber:3}", "{iTableNumber:3,iStartNumber:1,iEndingNumber:3}")]
        [InlineData("WriteRandomTable", "{iTotalQuestion:2,iTableNumberRange1:2,iTableNumberRange2:2,iMinRange:1,iMaxRange:1}",
            "{iTotalQuestion:2,iTableNumberRange1:3,iTableNumberRange2:3,iMinRange:1,iMaxRange:1}")]
        [InlineData("AscendingDescending", "{iQuestion:1,Ielement:3,iMinRange:1,iMaxRange:1,iOrderType:1}", "{iQuestion:1,Ielement:3,iMinRange:2,iMaxRange:2,iOrderType:1}")]
        [InlineData("SmallestLargest", "{iQuestion:1,Ielement:3,iMinRange:1,iMaxRange:1}", "{iQuestion:1,Ielement:3,iMinRange:2,iMaxRange:2}")]
        [InlineData("MissingNumbers", "{iQuestion:1,Ielement:3,iMinRange:1,iMaxRange:3}", "{iQuestion:1,Ielement:3,iMinRange:5,iMaxRange:7}")]
        public void AnotherUsersWorksheetLeavesTheAnswers(string sPage, string sArgs, string sOtherArgs)
        {
            // Each pair of arguments draws from different numbers, such as 1 to 9 against 20 to
            // 29. Answers taken from the other user's worksheet would therefore differ from the
            // saved ones.
            string sAnswers = Worksheet(sPage, sArgs)[1];
            Site.AsAnotherUser(() => Worksheet(sPage, sOtherArgs));
            Assert.Equal(sAnswers, Site.Call(sPage, "GetSubmitAnswer", new { Ivalue = 0 }));
        }

        [Fact]
        public void TablesAnswerTheProducts()
        {
            // The answers are 7 × 1, 7 × 2 and 7 × 3.
            Assert.Equal("[7,14,21]", Worksheet("WriteTable", new { iTableNumber = 7, iStartNumber = 1, iEndingNumber = 3 })[1]);
            string[] s = Worksheet("WriteRandomTable", new { iTotalQuestion = 4, iTableNumberRange1 = 2, iTableNumberRange2 = 9, iMinRange = 1, iMaxRange = 10 });
            // The product of each a × b shown must match the answer at the same position, in
            // order.
            Assert.Equal(Regex.Matches(s[0], "(\\d+) &times; (\\d+)").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value) * int.Parse(m.Groups[2].Value)), Ints(s[1]));
        }
    }
}

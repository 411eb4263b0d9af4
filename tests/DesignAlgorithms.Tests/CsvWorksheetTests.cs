/*
 * Checks the pages built from worksheet files. Each page shows numbered answer boxes wired to
 * SubmitAnswerA and gives a row's value through GetSubmitAnswerA. ConicSection and Mensuration
 * take that by box id; the other pages take it by Position.
 */
using System.IO;
using ElementaryB;
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class CsvWorksheetTests
    {
        [Theory]
        [InlineData("ArithmeticGeometric", 4, "155")]
        [InlineData("ConicSection", 10, "0.5")]
        [InlineData("CoordinateGeometry", 4, "5")]
        [InlineData("Mensuration", 4, "52")]
        [InlineData("Mensuration2", 2, "154")]
        [InlineData("Mensuration3", 9, "10")]
        [InlineData("PrincipleInterest", 9, "788.13")]
        [InlineData("ProfitLoass", 7, "-10")]
        [InlineData("SimpleInterest", 14, "1512")]
        public void WorksheetPageShowsItsBoxesAndGivesTheRowsValue(string sPage, int iBox, string sValue)
        {
            Site.Get(sPage + ".aspx");
            Assert.Contains("<input id=\"" + iBox + "\" onchange=\"SubmitAnswerA(this.id);\"/>", Site.Call(sPage, "GenerateMatrix", new { sOptions = "" }));
            bool bById = sPage == "ConicSection" || sPage == "Mensuration";
            Assert.Equal(sValue, Site.Call(sPage, "GetSubmitAnswerA", bById ? (object)new { sValue = iBox.ToString() } : new { sValue = "", Position = iBox }));
        }

        [Fact]
        public void WorksheetEvaluatesPowersAndBracketsSkipsUnreadableRowsAndRefusesOtherBoxes()
        {
            string sPath = Path.GetTempFileName();
            // The row "x,2" cannot be read and must be left out. With a = 2, a^(1+1)*(a+1) = 4 × 3
            // = 12 is the value behind box 1, and box 3 must be refused.
            File.WriteAllLines(sPath, new[] { "a,b", "x,2", "2,a^(1+1)*(a+1)", "3" });
            CAutoFileGeneration objSheet = new CAutoFileGeneration();
            Assert.DoesNotContain("<td>x", objSheet.InitalizeAP_GPPage(sPath, "Sheet", "f();", 1));
            Assert.Equal("12", objSheet.GetSubmitAnswerA("1", false, false));
            Assert.Contains("Invalid Input", objSheet.GetSubmitAnswerA("3", false, false));
            Assert.Contains("Invalid Input", objSheet.GetCIValue("", 0, 0, null, false));
        }
    }
}

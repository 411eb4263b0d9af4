/*
 * Checks the tangent, angle-expression, triangle and right-triangle pages through their page
 * methods. The local Call requests each page before calling its method. The theory feeds unfit
 * inputs and expects "Invalid Input".
 */
using System.IO;
using System.Net;
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class TrigonometryTests
    {
        private static string Call(string sPage, string sMethod, object oArgs)
        {
            // The page's own HTML is fetched and discarded before its method is posted.
            Site.Get(sPage + ".aspx");
            return Site.Call(sPage, sMethod, oArgs);
        }

        [Fact]
        public void PagesSolveTangentsAnglesTriangles()
        {
            // The tangent from a point 10 away to a circle of radius 6 is sqrt(100 - 36) = 8.
            Assert.EndsWith("<h3>Result = 8</h3>", Call("TangetToCircle", "GenerateMatrix", new { sExpressions = "Tangent: d=10, r=6" }));
            // sin30 * cos60 = 0.5 * 0.5 = 0.25, and tan45 squared is 1, giving 1.25.
            Assert.EndsWith("<h3>Result = 1.25</h3>", Call("TrigoWithSpecificAngle", "SolveTheExpression", new { sExpression = "sin30*cos60+tan45^2" }));
            Assert.Contains("Pythagoras: c = 5<br/>Cosine rule: A", Call("6_-_Triangle", "GenerateMatrix", new { sExpressions = "a=3, b=4, C=90" }));
            Assert.Contains("LblDateTime\">", Site.Get("TrigonometryCal.aspx"));
        }

        [Fact]
        public void RightTriangleWorks()
        {
            var oSides = new { SHypotenuse = "5", SBase = "4", SPerpandicular = "", STrianglePoints = "ABC" };
            // With hypotenuse 5 and base 4, the perpendicular is 3, so sin C = 3/5 = 0.6.
            Assert.Contains("sin C = 0.6", Call("Trigonometry", "SolveTrignometry", oSides));
            Assert.Contains("190,150", Site.Call("Trigonometry", "DrawTriangle", oSides));
            Site.Call("Trigonometry", "TestYourself", new { Stestyourself = "" });
            // Submitting "0" returns a reply whose text from position 7 on is sent back as the
            // answer, and that must be marked Right.
            string sMarks = Site.Call("Trigonometry", "SubmitAnswer", new { Stestyourself = "0" });
            Assert.Contains("Right", Site.Call("Trigonometry", "SubmitAnswer", new { Stestyourself = sMarks.Substring(7) }));
            string sFile = Path.GetTempPath() + "tri.txt";
            File.WriteAllText(sFile, "13,,5,PQR");
            // The uploaded file is then read back by name, and its content must come back
            // unchanged.
            new WebClient().UploadFile(Site.Root + "AjaxFile.ashx", sFile);
            Assert.Equal("13,,5,PQR", Site.Call("Trigonometry", "LoadSaveFile", new { SLoadFileName = "tri.txt" }));
        }

        [Theory]
        [InlineData("TrigoWithSpecificAngle", "SolveTheExpression", "SIN20")]
        [InlineData("6_-_Triangle", "GenerateMatrix", "a=1, b=2, c=5")]
        [InlineData("TangetToCircle", "GenerateMatrix", "Tangent: d=3, r=6")]
        [InlineData("TangetToCircle", "GenerateMatrix", "Circle")]
        public void UnfitInputIsRefused(string sPage, string sMethod, string sValue)
        {
            // Both parameter names are sent, so one object fits pages that read sExpressions and
            // pages that read sExpression.
            Assert.Contains("Invalid Input", Call(sPage, sMethod, new { sExpressions = sValue, sExpression = sValue }));
        }
    }
}

/*
 * Tests the root-finding pages through Site.Call and the solver classes directly, mostly on x³ -
 * 2x - 5 = 0, whose real root is about 2.0945515. The false-position test posts with its own
 * WebClient so it can read the cookie the page sets. It then sends that cookie back to see the
 * page restore the equation.
 */
using System.Net;
using NumericalAnalysis;
using NumericalAnalysis.RootOfEquation;
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class RootOfEquationTests
    {
        private const string Cubic = "x^3 - 2x - 5 = 0";

        [Fact]
        public void EachPageFindsItsRoot()
        {
            foreach (string sPage in new[] { "BisectionMethod", "FalseMethod" })
                Assert.Contains("Root x = 2.09455", Site.Call(sPage, "GenerateMatrix", new { sEquation = Cubic, sFirstV = "2", sSecondV = "3" }));
            // The other two roots are a complex pair. The three roots multiply to 5, so the pair's
            // modulus is √(5 / 2.094551) ≈ 1.545039.
            Assert.Contains("Roots<br/>x = 2.094551<br/>complex |x| = 1.545039", Site.Call("GraeffeMethod", "GenerateMatrix", new { sEquation = Cubic }));
            // (x-1)(x-2)(x-3) has smallest root 1.
            Assert.Contains("Smallest root x = 1<", Site.Call("RamanujanMethod", "GenerateMatrix", new { sEquation = "x^3 - 6x^2 + 11x - 6 = 0" }));
            Assert.Contains("Root x = 2.094551", Site.Call("NewtonRaphson", "GenerateMatrix", new { sExpression = Cubic, sArguments = "2" }));
        }

        [Fact]
        public void FalsePositionKeepsItsEquation()
        {
            using (WebClient web = new WebClient())
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                web.UploadString(Site.Root + "FalseMethod.aspx/GenerateMatrix", "{\"sEquation\":\"x-1\",\"sFirstV\":\"0\",\"sSecondV\":\"2\"}");
                // The response must set FalsePositionEquation to the equation just solved.
                Assert.Contains("FalsePositionEquation=x-1", web.ResponseHeaders["Set-Cookie"]);
            }
            // Sending that value back makes the page write SetLastEquation with it.
            Assert.Contains("SetLastEquation('x-1')", Site.Get("FalseMethod.aspx", "EQUATIONROOT=FalsePositionEquation=x-1"));
        }

        [Fact]
        public void RulesAndUnreadableInput()
        {
            // f(3) = 16 and f(4) = 51 share a sign. For x⁴ - 3x + 1, f(1) = -1 and f(2) = 11 do
            // not.
            Assert.Contains("same sign", new clsBisectionMethod().Solver(Cubic, "3", "4", true));
            Assert.Contains("Root x = 1.307486<", new clsBisectionMethod().Solver("x^4 - 3x + 1 = 0", "1", "2", true));
            // f'(x) = 2x is 0 at the start value 0, so no Newton step can be taken.
            Assert.Contains("f'(0) = 0", cNewtonRaphsonMethod.Solve("x^2 - 4", "0"));
            Assert.Contains("numerical</h3>", cNewtonRaphsonMethod.Solve("cos(x) = x", "1"));
            // (x-1)²(x-3) lists the double root 1 twice.
            Assert.Contains("Roots<br/>x = 3<br/>x = 1<br/>x = 1<", new cGraeffeMethod().Solver("(x-1)^2*(x-3) = 0", true));
            // The cubic's smallest roots by modulus are the complex pair, |x| ≈ 1.545, below
            // 2.0946, so the ratios do not settle.
            Assert.Contains("Ratios do not settle", new cRamanujanMethod().Solver(Cubic, true));
            // Each of these is answered with the error block: a doubled ^, a letter as the start
            // value, sin(x) where a polynomial is needed, and a trailing +.
            foreach (string s in new[] { new clsBisectionMethod().Solver("x^^2", "0", "1"), cNewtonRaphsonMethod.Solve(Cubic, "a"), new cGraeffeMethod().Solver("sin(x)", true), new cRamanujanMethod().Solver("2x +", true) })
                Assert.Contains("id=\"Error\"", s);
        }
    }
}

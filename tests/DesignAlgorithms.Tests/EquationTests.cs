/*
 * Checks the equation pages through Site.Call and their solver classes directly, on inputs whose
 * answers can be worked by hand. It also checks that unreadable input gives an error.
 */
using Differentiation;
using ElementaryB;
using MathAlgoLibrary;
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class EquationTests
    {
        [Fact]
        public void EachPageSolvesItsJob()
        {
            // 2 × (1 + 2)² / 3 = 6. 2x² − 5x + 3 = (2x − 3)(x − 1). 3x + 5 = 2x − 7 gives x = −12.
            Assert.EndsWith("Result = 6</h3>", Site.Call("SolveExpression", "GenerateMatrix", new { sExpression = "a*(b+2)^2/c", sArguments = "a=2,b=1,c=3" }));
            Assert.Contains("<h3>x = 1.5, x = 1</h3>", Site.Call("QuadraticEqun", "GetSubmitAnswer", new { QuadExpression = "2x^2 - 5x + 3 = 0" }));
            Assert.Contains("<h3>x = -12</h3>", Site.Call("EquationInOneVariable", "SolveEquation", new { sEquation = "3x + 5 = 2x - 7" }));
            for (int i = 1; i <= 3; i++)
                Assert.Contains("<h3>x = 2, y = 1</h3>", Site.Call("Equationin2Variable", "SolveEquationInTwoVariable", new { sEquationA = "2x + 3y = 7", sEquationB = "x - y = 1", iSolverType = i }));
            Assert.Contains("d/dx = 12x^3 - 2 + cos(x)</h3>", Site.Call("Derivative", "SubmitAnswer", new { sExpression = "3x^4 - 2x + sin(x)" }));
        }

        [Fact]
        public void TestYourselfAnswersItsOwnQuestions()
        {
            string sSheet = Site.Call("EquationInOneVariable", "GenerateTestYourselfMatrix", new { sDecimalNumber = "" });
            // The first question's text, between "1. " and " &nbsp;", is solved again with
            // LinearEquationInOneVariable, and the result must equal the page's first stored
            // answer.
            string sFirst = System.Text.RegularExpressions.Regex.Match(sSheet, @"1\. ([^&]*) &nbsp;").Groups[1].Value;
            string sAnswer = Site.Call("EquationInOneVariable", "GetSubmitAnswer", new { Ivalue = 0 }).Split(',')[0];
            LinearEquationInOneVariable objLinear = new LinearEquationInOneVariable();
            objLinear.Solver(sFirst, 0, "");
            Assert.Equal(sAnswer, objLinear.GetTestString());
        }

        [Fact]
        public void EvaluatorRules()
        {
            cSolvePostFix objPostfix = new cSolvePostFix();
            Assert.Equal(14.0, objPostfix.SolvePostFixS("2+3*4", "", 0));
            // Powers group from the right: 2^(3^2) = 2^9 = 512, not 8² = 64.
            Assert.Equal(512.0, objPostfix.SolvePostFixS("2^3^2", "", 0));
            Assert.Contains("no value for b", (string)objPostfix.SolvePostFixS("a+b", "a=1", 1));
        }

        [Fact]
        public void SpecialCasesAndUnreadableInput()
        {
            cQuadratic objQuad = new cQuadratic();
            objQuad.SolveQuad("x^2 - 4x + 4 = 0", false);
            // x² − 4x + 4 = (x − 2)², so it has one repeated root.
            Assert.Contains("two equal real roots", objQuad.Solution);
            objQuad.SolveQuad("x^2 + 2x + 5 = 0", true);
            // With true, Solution is the bare comma list. 3x² + 4x − 4 has roots 2/3, shown to six
            // places, and −2.
            Assert.Equal("-1 + 2i,-1 - 2i", objQuad.Solution);
            objQuad.SolveQuad("3x^2 + 4x - 4 = 0", true);
            Assert.Equal("0.666667,-2", objQuad.Solution);
            // x + y = 2 and 2x + 2y = 7 have equal slopes but different intercepts, so there is no
            // solution.
            Assert.Contains("parallel", new EquationInTwoVariable().Solver("x + y = 2", "2x + 2y = 7", 2, false));
            Assert.Contains("d/dx = 0</h3>", new cDifferentiation().Solver("7"));
            Assert.Contains("id=\"Error\"", new cDifferentiation().Solver("3x^^2"));
            LinearEquationInOneVariable objLinear = new LinearEquationInOneVariable();
            objLinear.Solver("3x + = 2", 1, "");
            Assert.Contains("id=\"Error\"", objLinear.GetTestString());
        }
    }
}

/*
 * Tests the interpolation pages with points on y = x³. A cubic through four of these points is
 * exact, so every page should give 1.5³ = 3.375. The table classes are called directly for input
 * that must be refused. Points are passed as x:y pairs, or as x:y:y' triples for Hermite.
 */
using System.Text.RegularExpressions;
using NumericalAnalysis.Interpolation;
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class InterpolationTests
    {
        /// <summary>
        /// The points are x = 0, 1, 2, 3 with y = x³.
        /// </summary>
        private const string Cube = "0:0:1:1:2:8:3:27";

        [Fact]
        public void InputTablesHaveARowAPoint()
        {
            foreach (string sPage in new[] { "LagrangesInterpolation", "HermiteInterpolation", "NewtonDivideDifference", "NewtonForwardBackward", "NewtonForwardBackwardSol" })
            {
                // Three points must give four <tr>, one more than the number of points.
                Assert.Equal(4, Regex.Matches(Site.Call(sPage, "GenerateMatrix", new { sInputs = "3" }), "<tr>").Count);
            }
            // "3,0,0.1" gives three x values from 0 in steps of 0.1, so the third is 0.2.
            Assert.Contains("value=\"0.2\"", Site.Call("NewtonForwardBackward", "GenerateMatrix", new { sInputs = "3,0,0.1" }));
            // A single point is too few and is refused.
            Assert.Contains("Invalid", Site.Call("LagrangesInterpolation", "GenerateMatrix", new { sInputs = "1" }));
        }

        [Fact]
        public void EachPageInterpolatesXCubed()
        {
            var oArgs = new { sMatrixValue = Cube, sValueToFind = "1.5" };
            Assert.Contains("y(1.5) = 3.375</h3>", Site.Call("LagrangesInterpolation", "FindSolution", oArgs));
            Assert.Contains("y(1.5) = 3.375</h3>", Site.Call("NewtonDivideDifference", "GenerateNewtonTable", oArgs));
            // (0,0,0) and (1,1,3) match x³ and its slope 3x², so y(0.5) = 0.125.
            Assert.Contains("y(0.5) = 0.125</h3>", Site.Call("HermiteInterpolation", "FindSolution", new { sMatrixValue = "0:0:0:1:1:3", sValueToFind = "0.5" }));
            foreach (string sType in new[] { "0", "1" })
            {
                // The differences of 0, 1, 8, 27 are 1, 7, 19, then 6, 12, then 6. The forward row
                // at x = 0 reads 0, 0, 1, 6, 6, and the backward row ending at 27 reads 27, 19,
                // 12, 6.
                Assert.Contains(sType == "0" ? "<td>0<td>0<td>1<td>6<td>6</tr>" : "<td>27<td>19<td>12<td>6</tr>", Site.Call("NewtonForwardBackward", "GenerateNewtonTable", new { sMatrixValue = Cube, sTableType = sType }));
                Assert.Contains("y(1.5) = 3.375</h3>", Site.Call("NewtonForwardBackwardSol", "GenerateNewtonTable", new { sMatrixValue = Cube, sTableType = sType, sValueToFind = "1.5" }));
            }
        }

        [Fact]
        public void TablesRefuseUnevenXRepeatedXOutsideXAndText()
        {
            // These inputs are refused: x = 0, 1, 3 steps by 1 and then 2; x = 1 appears twice; 4
            // lies beyond x = 3; and a is not a number.
            Assert.Contains("not equally spaced", new cNewtonBackwardForwardMatrix().GenerateNewtonTable("0:0:1:1:3:27", "0"));
            Assert.Contains("given twice", new CLagrangesInterpolation().FindTheValueOf("1:1:1:2", "1"));
            Assert.Contains("outside", new cDividedDifference().GenerrateDividedFormula(Cube, "4"));
            Assert.Contains("not a number", new CHermiteInterpolation().HermiteInterpolation("0:0:a:1:1:3", "0.5"));
        }
    }
}

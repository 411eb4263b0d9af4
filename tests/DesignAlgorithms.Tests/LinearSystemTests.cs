/*
 * Tests the linear-system pages through Site.Call with small systems whose answers can be checked
 * by hand. Matrices are separated by colons and given in row order, with the right-hand side as
 * the last entry of each row. X builds the expected tail of a solution table so that results can
 * be matched as text.
 */
using System.Linq;
using System.Net;
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class LinearSystemTests
    {
        private static string Solve(string sPage, string sMatrix, int n = 2, int iIteration = 0)
        {
            // The matrix goes under both dAugmentedMatrixA and sMatrixA, together with the order
            // and the iteration count.
            return Site.Call(sPage, "SolveSystemofEquation", new { iMatrixOrder = n, dAugmentedMatrixA = sMatrix, sMatrixA = sMatrix, iIteration });
        }

        // A one-column result x.
        private static string X(params object[] oValues)
        {
            // X(1, 2) gives x</caption><tr><td>1</td></tr><tr><td>2</td></tr></table>.
            return "x</caption>" + string.Concat(oValues.Select(o => "<tr><td>" + o + "</td></tr>")) + "</table>";
        }

        [Fact]
        public void GaussJordanPivotsPastAZeroAndFindsSingularMatrices()
        {
            // 0:1:2:1:1:3 is [0 1 | 2], [1 1 | 3]. Its zero first pivot forces the swap, and the
            // solution is x = 1, y = 2.
            Assert.Contains("R1 &harr; R2", Solve("GaussJordan", "0:1:2:1:1:3"));
            Assert.Contains(X(1, 2), Solve("GaussJordan", "0:1:2:1:1:3"));
            // In 1:2:3:2:4:6 the second row is twice the first.
            Assert.Contains("singular", Solve("GaussJordan", "1:2:3:2:4:6"));
            // [4 7; 2 6] has determinant 10, so its inverse is [6 -7; -2 4] / 10.
            Assert.Contains("<tr><td>0.6</td><td>-0.7</td></tr><tr><td>-0.2</td><td>0.4</td></tr>", Solve("GaussJordanInverse", "4:7:2:6"));
            Assert.Contains("singular", Solve("GaussJordanInverse", "1:2:2:4"));
        }

        [Fact]
        public void IterationsConvergeWhenDominantAndJacobiDivergesElse()
        {
            // [4 1 | 6], [1 3 | 7] is diagonally dominant, with x = 1, y = 2. [1 2], [3 1] is not
            // dominant, and Jacobi drifts away within 5 steps.
            Assert.Contains(X(1, 2), Solve("GaussSidelIteration", "4:1:6:1:3:7", 2, 10));
            Assert.Contains(X(1, 2), Solve("JacobiMethod", "4:1:6:1:3:7", 2, 20));
            Assert.Contains("not diagonally dominant", Solve("JacobiMethod", "1:2:3:3:1:4", 2, 5));
            Assert.Contains("diverges", Solve("JacobiMethod", "1:2:3:3:1:4", 2, 5));
        }

        [Fact]
        public void LuPagesFactorAndSolve()
        {
            // l21 = 6 / 4 = 1.5, and a zero first pivot stops plain LU.
            Assert.Contains("l<sub>21</sub> = (6 - 0) / 4 = 1.5", Solve("LuDecomposition", "4:3:6:3"));
            Assert.Contains("Pivot 1 is 0", Solve("LuDecomposition", "0:1:1:1"));
            Assert.Contains(X(1, 2), Solve("LuDecompositionEqun", "4:3:10:6:3:12"));
            // The first row starts with 0, so the rows are permuted. The solution is x = 2/3, 5/3,
            // 4/3, shown to three places.
            Assert.Contains(X(0.667, 1.667, 1.333), Solve("LUPDecomposition", "0:1:1:3:1:0:1:2:2:1:0:3", 3));
        }

        [Fact]
        public void IllConditionedSystemIsRefined()
        {
            string sResult = Solve("SolvingIllConditionSystem", "1:1:2:1:1.0001:2.0001");
            // Using row-sum norms, ||A|| = 2.0001. A⁻¹ = [10001 -10000; -10000 10000] has norm
            // 20001, and the product is 40004.0001.
            Assert.Contains("cond(A) = 2.0001 &times; 20001 = 40004.0001", sResult);
            Assert.Contains("dx</caption><tr><td>1</td></tr><tr><td>1</td></tr>", sResult);
        }

        [Fact]
        public void LeastSquaresFitsARectangularSystem()
        {
            string sResult = Site.Call("LeastSquareApproximation", "SolveSystemofEquation", new { iRow = 3, iCol = 2, dMatrixA = "1:0:0:1:1:1:1:2:1" });
            // The rows [1 0 | 0], [1 1 | 1], [1 2 | 1] fit y = a + bt at t = 0, 1, 2. This gives b
            // = 0.5 and a = 1/6, with residuals -1/6, 1/3, -1/6 and norm √(1/6) ≈ 0.4082.
            Assert.Contains(X(0.1667, 0.5), sResult);
            Assert.Contains("||r|| = 0.4082", sResult);
        }

        [Fact]
        public void EntriesThatAreNotNumbersAreRefused()
        {
            // A letter makes the request fail, while NaN reaches the page and is reported as
            // Invalid Input.
            Assert.Throws<WebException>(() => Solve("GaussJordan", "1:x:3:4:5:6"));
            Assert.Contains("Invalid Input", Solve("GaussJordan", "1:NaN:3:4:5:6"));
        }
    }
}

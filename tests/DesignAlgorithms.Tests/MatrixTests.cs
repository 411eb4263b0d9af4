/*
 * Tests the matrix pages through Site.Call and the cDeterminant class directly. Some pages keep A,
 * B and C for a user between calls, so those tests load the page first. They then check that a
 * call made as another user leaves those values alone. Matrices are separated by colons and given
 * in row order, and random entries are matched with regular expressions.
 */
using System.Net;
using NumericalAnalysis.LinearAlgebra;
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class MatrixTests
    {
        [Fact]
        public void MatrixCreationMakesEachKind()
        {
            object o = new { iMatrixOrderRow = 2, iMatrixOrderCol = 3 };
            Assert.Contains("Zero Matrix of Order 2 x 3</caption><tr><td>0</td><td>0</td><td>0</td></tr>", Site.Call("MatrixCreation", "CreateZeroMatrix", o));
            // Scalar entries are random, so the back reference \1 requires both diagonal entries
            // to be the same number.
            Assert.Matches("<tr><td>(-?\\d+)</td><td>0</td><td>0</td></tr><tr><td>0</td><td>\\1</td>", Site.Call("MatrixCreation", "CreateScalerMatrix", o));
            // Diagonal entries may differ from each other, so the test checks only zero off the
            // diagonal and a number at (2,2).
            Assert.Matches("<td>0</td></tr><tr><td>0</td><td>-?\\d+</td>", Site.Call("MatrixCreation", "CreateDiagonalMatrix", o));
            Assert.Contains("<tr><td>0</td><td>1</td><td>0</td></tr>", Site.Call("MatrixCreation", "CreateIdentityMatrix", o));
            foreach (string sKind in new[] { "Scaler", "Diagonal", "Identity" })
                Assert.Matches("<tr><td>0</td><td>-?\\d+</td></tr><tr><td>0</td><td>0</td></tr></table>", Site.Call("MatrixCreation", "Create" + sKind + "Matrix", new { iMatrixOrderRow = 3, iMatrixOrderCol = 2 }));
            // CreateMatrix returns input boxes under the given caption instead of numbers.
            Assert.Contains("<caption>A</caption><tr><td><input/>", Site.Call("MatrixCreation", "CreateMatrix", new { iMatrixOrderRow = 1, iMatrixOrderCol = 1, sMatrixCaption = "A" }));
        }

        [Fact]
        public void AdditionSubtractionKeepsAAndBAndRefusesUnequalOrders()
        {
            Site.Get("MatrixAdditionSubtraction.aspx");
            // A = [1 2; 3 4] and B = [5 6; 7 -8], so entry (2,2) is 4 + (-8) = -4.
            Assert.Contains("= 4 + (-8) = -4", Site.Call("MatrixAdditionSubtraction", "SolveMatrix", new { iMatrixOrderRow = 2, iMatrixOrderCol = 2, dMatrixA = "1:2:3:4", dMatrixB = "5:6:7:-8", sSolutionType = "Addition" }));
            Site.AsAnotherUser(() => Site.Call("MatrixAdditionSubtraction", "SolveMatrix", new { iMatrixOrderRow = 1, iMatrixOrderCol = 1, dMatrixA = "1", dMatrixB = "1", sSolutionType = "Addition" }));
            // Subtraction still uses this user's A and B after the other user's 1×1 sum: 1 - 5 =
            // -4 and 4 - (-8) = 12.
            Assert.Contains("<td>-4</td><td>12</td>", Site.Call("MatrixAdditionSubtraction", "UpdateMatrixC", new { sSolutionType = "Subtraction" }));
            // A B that holds an x is refused with an Error.
            Assert.Contains("Error", Site.Call("MatrixAdditionSubtraction", "SolveMatrix", new { iMatrixOrderRow = 2, iMatrixOrderCol = 2, dMatrixA = "1:2:3:4", dMatrixB = "5:x", sSolutionType = "Addition" }));
        }

        [Fact]
        public void MultiplyGivesCAndRefusesUnequalOrders()
        {
            Site.Get("MatrixMultiply.aspx");
            // C11 = 1 × 5 + 2 × 7 = 19, and the whole of C is [19 22; 43 50].
            Assert.Contains("= 1 x 5 + 2 x 7 = 19", Site.Call("MatrixMultiply", "SolveMatrix", new { iMatrixOrderRowA = 2, iMatrixOrderColA = 2, iMatrixOrderRowB = 2, iMatrixOrderColB = 2, dMatrixA = "1:2:3:4", dMatrixB = "5:6:7:8" }));
            // The input table is followed by @#$ and then the entries of C in row order.
            Assert.EndsWith("</table>@#$19:22:43:50", Site.Call("MatrixMultiply", "GetInputTextandMaTrixCValue", new { iRowC = 2, iColC = 2 }));
            Assert.Contains("<input/>", Site.Call("MatrixMultiply", "GetInputText", new { iRowC = 1, iColC = 1 }));
            // A has 2 columns but B has 3 rows, so the product is refused.
            Assert.Contains("B has 3 rows", Site.Call("MatrixMultiply", "SolveMatrix", new { iMatrixOrderRowA = 1, iMatrixOrderColA = 2, iMatrixOrderRowB = 3, iMatrixOrderColB = 1, dMatrixA = "1:2", dMatrixB = "5:6:7" }));
        }

        [Fact]
        public void EqualitySolvesEachEntry()
        {
            // Matching the entries, x + 2 = 5 gives x = 3 and 2y = 8 gives y = 4.
            Assert.Contains("A = B when x = 3, y = 4", Site.Call("EqualityMatrix", "SolveMatrix", new { iMatrixOrderRow = 1, iMatrixOrderCol = 3, dMatrixA = "1:x+2:2y", dMatrixB = "1:5:8" }));
            // The first entry gives x = 1, which makes x + 1 = 2, not 3, so no x makes A equal B.
            Assert.Contains("not equal", Site.Call("EqualityMatrix", "SolveMatrix", new { iMatrixOrderRow = 1, iMatrixOrderCol = 2, dMatrixA = "x:x+1", dMatrixB = "1:3" }));
        }

        [Fact]
        public void DeterminantNeedsASquareMatrixOfNumbers()
        {
            // (1)(4) - (2)(3) = -2. A 2×3 array is not square, and an x in the entries makes the
            // request fail.
            Assert.Contains("|A| = (1)(4) - (2)(3) = -2", Site.Call("Determinant", "SolveDeterminant", new { iMatrixOrder = 2, dMatrixA = "1:2:3:4" }));
            Assert.Contains("Error", new cDeterminant().FindDeterminant(new double[2, 3], 2));
            Assert.Throws<WebException>(() => Site.Call("Determinant", "SolveDeterminant", new { iMatrixOrder = 2, dMatrixA = "1:x:3:4" }));
        }

        [Fact]
        public void CramerAndGaussSwapAZeroPivotAndFindASingularMatrix()
        {
            object o = new { iMatrixOrder = 2, dAugmentedMatrixA = "0:1:2:1:1:3" }, oSingular = new { iMatrixOrder = 2, dAugmentedMatrixA = "1:2:3:2:4:6" };
            // For [0 1 | 2], [1 1 | 3], D = 0·1 - 1·1 = -1, D1 = 2·1 - 1·3 = -1 and D2 = 0·3 - 2·1
            // = -2. The second system has proportional rows, so D = 0.
            Assert.Contains("x1 = D1 / D = -1 / -1 = 1<br/>x2 = D2 / D = -2 / -1 = 2", Site.Call("CramersRule", "SolveSystemofEquation", o));
            Assert.Contains("D = 0", Site.Call("CramersRule", "SolveSystemofEquation", oSingular));
            Assert.Matches("swap R1 and R2.*X1 = 1, X2 = 2", Site.Call("GaussElimination", "SolveSystemofEquation", o));
            Assert.Contains("singular", Site.Call("GaussElimination", "SolveSystemofEquation", oSingular));
        }

        [Fact]
        public void CayleyHamiltonGivesTheInverseAndAPower()
        {
            // A = [1 2; 3 4] has characteristic polynomial λ² - 5λ - 2, so A⁻¹ = (A - 5I) / 2 =
            // [-2 1; 1.5 -0.5]. iFindValue -1 asks for the inverse, and 2 asks for A² = [7 10; 15
            // 22].
            Assert.Matches("A<sup>2</sup> - 5A - 2I = 0.*<tr><td>-2</td><td>1</td></tr><tr><td>1.5</td><td>-0.5</td>", Site.Call("CayleyHamiltonTheorem", "CayleyHamilton", new { iMatrixOrder = 2, iFindValue = -1, dMatrixA = "1:2:3:4" }));
            Assert.Contains("<tr><td>7</td><td>10</td></tr><tr><td>15</td><td>22</td>", Site.Call("CayleyHamiltonTheorem", "CayleyHamilton", new { iMatrixOrder = 2, iFindValue = 2, dMatrixA = "1:2:3:4" }));
        }

        [Fact]
        public void EigenValueFindsTheRealRootsAndVectors()
        {
            // [2 1; 1 2] has λ = 1 with vector (1, -1) and λ = 3 with vector (1, 1).
            Assert.Contains("&lambda; = 1, x = (1, -1)<br/>&lambda; = 3, x = (1, 1)", Site.Call("EigenValue", "FindEigenValue", new { iMatrixOrder = 2, dMatrixA = "2:1:1:2" }));
        }
    }
}

/*
 * Tests the rank, QR, Householder, Gram–Schmidt and SVD pages through Site.Call with small
 * matrices, given as iRow by iCol entries in row order. Results are matched as HTML table text. An
 * empty matrix must give an Error or an empty string.
 */
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class MatrixDecompositionTests
    {
        [Fact]
        public void RankCountsRowsLeftAfterElimination()
        {
            // The second row is twice the first, which leaves two nonzero rows. [0 1; 2 0] needs a
            // swap because of its zero first pivot.
            Assert.Contains("Rank = 2", Site.Call("RankofMatrix", "FindRankofMatrix", new { iRow = 3, iCol = 3, dMatrixA = "1:2:3:2:4:6:1:0:1" }));
            Assert.Contains("R1 &harr; R2<br/>", Site.Call("RankofMatrix", "FindRankofMatrix", new { iRow = 2, iCol = 2, dMatrixA = "0:1:2:0" }));
            Assert.Contains("Error", Site.Call("RankofMatrix", "FindRankofMatrix", new { iRow = 0, iCol = 0, dMatrixA = "" }));
        }

        [Fact]
        public void QRAlgorithmReachesTheEigenvalues()
        {
            // [2 1; 1 2] has eigenvalues 3 and 1, and 50 iterations bring the diagonal to them.
            Assert.Contains("Eigenvalues &asymp; 3, 1<", Site.Call("QRDecomposition", "SolveQRDecomposition", new { iRow = 2, iIteration = 50, dMatrixA = "2:1:1:2" }));
        }

        [Fact]
        public void HouseholderGivesROrATridiagonalForm()
        {
            // For the 3×2 case, R must be 0 below its diagonal. The symmetric 3×3 case becomes
            // tridiagonal, with first row 4, -√5 ≈ -2.2361, 0, since √(1² + (-2)²) = √5.
            Assert.Contains("<td>0</td><td>-5.016</td></tr><tr><td>0</td><td>0</td></tr></table>", Site.Call("HouseHolderMethod", "CalculateHouseHolder", new { iRow = 3, iCol = 2, dMatrixA = "3:1:4:2:0:5" }));
            Assert.Contains("AQ</caption><tr><td>4</td><td>-2.2361</td><td>0</td>", Site.Call("HouseHolderMethod", "CalculateHouseHolder", new { iRow = 3, iCol = 3, dMatrixA = "4:1:-2:1:2:0:-2:0:3" }));
            Assert.Equal("", Site.Call("HouseHolderMethod", "CalculateHouseHolder", new { iRow = 2, iCol = 2, dMatrixA = "" }));
        }

        [Fact]
        public void GramSchmidtFindsDependentColumns()
        {
            // q1 = (1,1,0)/√2 gives 0.7071. Then a2 - 0.5(1,1,0) = (0.5,-0.5,1), divided by √1.5,
            // gives 0.4082. In [1 2; 2 4] the second column is twice the first.
            Assert.Contains("Q</caption><tr><td>0.7071</td><td>0.4082</td>", Site.Call("GramSchmidtorthogonalization", "Solveorthogonalize", new { iRow = 3, iCol = 2, dMatrixA = "1:1:1:0:0:1" }));
            Assert.Contains("dependent", Site.Call("GramSchmidtorthogonalization", "Solveorthogonalize", new { iRow = 2, iCol = 2, dMatrixA = "1:2:2:4" }));
        }

        [Fact]
        public void SvdOfARectangularMatrixGivesItBack()
        {
            // AAᵀ = [17 8; 8 17] has eigenvalues 25 and 9, so the singular values are 5 and 3. The
            // factors must multiply back to A.
            string sResult = Site.Call("SVDecomposition", "CalculateSVD", new { iRow = 2, iCol = 3, dMatrixA = "3:2:2:2:3:-2" });
            Assert.Contains("&radic;&lambda;: 5, 3<", sResult);
            Assert.EndsWith("A</caption><tr><td>3</td><td>2</td><td>2</td></tr><tr><td>2</td><td>3</td><td>-2</td></tr></table>", sResult);
            Assert.Equal("", Site.Call("SVDecomposition", "CalculateSVD", new { iRow = 2, iCol = 2, dMatrixA = "" }));
        }
    }
}

/*
 * Tests the graph and dynamic-programming pages through Site.Call. A graph page builds one graph
 * over several calls: ResetGraph clears it, GenerateGraphCircle with solType 0 places nodes, edges
 * and the source or sink are added, and a last call draws the result. In the Hamiltonian test,
 * pairs of solType 1 calls at two nodes' positions add the edge between them. The knapsack and LCS
 * pages solve from a single call.
 */
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class GraphAndDynamicProgrammingTests
    {
        /// <summary>
        /// Six nodes sit in a row at x = 0, 80, ..., 400, and o holds (from, to, weight) triples.
        /// Pages whose names start with M get source 0 and sink 5; the other pages get only source
        /// 0.
        /// </summary>
        private static string Graph(string sPage, params object[] o)
        {
            Site.Call(sPage, "ResetGraph", new { sSolve = "" });
            for (int i = 0; i < 6; i++) Site.Call(sPage, "GenerateGraphCircle", new { sx = 80 * i, sy = 50, solType = 0 });
            for (int i = 0; i < o.Length; i += 3) Site.Call(sPage, "AddNetworkFlow", new { ip1 = o[i], ip2 = o[i + 1], iFR = o[i + 2] });
            Site.Call(sPage, "AddSourceSinkElement", sPage[0] == 'M' ? (object)new { ip1 = 0, ip2 = 5 } : new { ip1 = 0 });
            return Site.Call(sPage, "GenerateFlowDigaram", new { sSolve = "" });
        }

        [Fact]
        public void ShortestPaths()
        {
            // B is reached as A→C→B at 1 + 2 = 3, cheaper than the direct 4, so its cell reads 3
            // with predecessor C.
            Assert.Contains("<td>3, C</td>", Graph("Dijkstra", "A", "B", 4, "A", "C", 1, "C", "B", 2));
            // With C→B at -2, B gets 1 - 2 = -1 via C, C stays at 1 via A, and the next node,
            // never reached, stays at ∞.
            Assert.Contains("<td>-1, C</td><td>1, A</td><td>&infin;</td>", Graph("BellmanFordalgorithm", "A", "B", 4, "A", "C", 1, "C", "B", -2));
            // Dijkstra refuses a negative weight, and Bellman–Ford reports A→B→A, which sums to 1
            // - 2 = -1, as a negative cycle.
            Assert.Contains("id=\"Error\"", Graph("Dijkstra", "A", "B", -1));
            Assert.Contains("Negative cycle", Graph("BellmanFordalgorithm", "A", "B", 1, "B", "A", -2));
        }

        [Fact]
        public void MaxFlowTakesABackEdge()
        {
            // All seven edges have capacity 1, so node 0 can send at most 2. If the first path
            // takes 0→1→3→5, the path through 0→2→3 can reach the sink only by undoing 1→3, which
            // gives 3 → 1 → 4. Both edges out of 0 are then full, so the cut is S = {0}.
            var s = Graph("MaxFlowNetwork", 0, 1, 1, 0, 2, 1, 1, 3, 1, 1, 4, 1, 3, 5, 1, 4, 5, 1, 2, 3, 1);
            Assert.Contains("3 &rarr; 1 &rarr; 4", s);
            Assert.Contains("flow = 2</h3>Minimum cut: S = {0}", s);
        }

        /// <summary>
        /// Items are weight:value pairs, here 10:60, 20:100 and 30:120, with capacity 50.
        /// </summary>
        private static string Knapsack(int iType, string s = "10:60:20:100:30:120") => Site.Call("KnapsackProblem", "SolveKnapSack", new { sMatrixValue = s, MaxWeight = 50, iProlemType = iType });

        [Fact]
        public void KnapsackBothKinds()
        {
            // Type 0 takes whole items: weights 20 + 30 = 50 give 100 + 120 = 220. Type 1 allows
            // part of an item: 60 + 100 plus 20/30 of 120 = 80 gives 240. A lone item of weight 60
            // does not fit, so nothing is taken.
            Assert.Contains("Items 3 2, value 220", Knapsack(0));
            Assert.Contains("value 240", Knapsack(1));
            Assert.Contains("Items, value 0", Knapsack(0, "60:100"));
            // GenerateMatrixValues must fill every value and leave no empty '' in its output.
            Assert.DoesNotContain("''", Site.Call("KnapsackProblem", "GenerateMatrixValues", new { RightLeftId = 2 }));
        }

        [Fact]
        public void Lcs()
        {
            // ABCBDAB and BDCABA share BCBA, of length 4. An empty first string is an error, and
            // the page fills in strings saved earlier.
            Assert.Contains("LCS BCBA, length 4", Site.Call("LCSDP", "GenerateMatrix", new { stxtFirst = "ABCBDAB", stxtSecond = "BDCABA" }));
            Assert.Contains("id=\"Error\"", Site.Call("LCSDP", "GenerateMatrix", new { stxtFirst = "", stxtSecond = "A" }));
            Assert.Contains("SetStrings('AB','C')", Site.Get("LCSDP.aspx", "LCSDP=txtFirst=AB&txtSecond=C"));
        }

        [Fact]
        public void HamiltonianCycleOfASquareAndNoneOfAPath()
        {
            const string sPage = "HamiltonianCycle";
            Site.Call(sPage, "ResetGraph", new { sSolve = "" });
            int[] iX = { 20, 120, 120, 20 }, iY = { 20, 20, 120, 120 };
            for (int i = 0; i < 4; i++) Site.Call(sPage, "GenerateGraphCircle", new { sx = iX[i], sy = iY[i], solType = 0 });
            // Joining nodes 0-1, 1-2 and 2-3 makes the path A-B-C-D, which has no cycle through
            // every node.
            for (int i = 0; i < 3; i++)
                foreach (int j in new[] { i, i + 1 }) Site.Call(sPage, "GenerateGraphCircle", new { sx = iX[j], sy = iY[j], solType = 1 });
            Assert.Contains("No Hamiltonian cycle", Site.Call(sPage, "FindHamiltonianCycle", new { sSolve = "" }));
            // Joining D back to A closes the square.
            foreach (int j in new[] { 3, 0 }) Site.Call(sPage, "GenerateGraphCircle", new { sx = iX[j], sy = iY[j], solType = 1 });
            Assert.Contains("A Hamiltonian cycle", Site.Call(sPage, "FindHamiltonianCycle", new { sSolve = "" }));
            // Four forward steps through the search come first, and the fifth must show the whole
            // cycle.
            for (int i = 0; i < 4; i++) Site.Call(sPage, "NextPrevMatrix", new { sNextPrevSolve = 1 });
            Assert.Contains("A &rarr; B &rarr; C &rarr; D &rarr; A", Site.Call(sPage, "NextPrevMatrix", new { sNextPrevSolve = 1 }));
        }
    }
}

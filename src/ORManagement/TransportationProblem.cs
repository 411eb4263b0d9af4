/*
 * Builds a starting plan for a balanced transportation problem by the north-west corner,
 * least-cost or Vogel rule, and can improve it with MODI. UpdateCostSupplyAndDemand must run
 * first. Each solver then appends HTML to My_Result, which My_Matrix returns. The basic cells form
 * a spanning tree over the source and destination nodes, and Tree walks it to get potentials and
 * each exchange cycle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MathAlgoLibrary;

namespace ORManagement
{
    // Cell k: source k / n to destination k % n; nodes: sources, then destinations. bSteps: a table a step.
    public class TransportationProblem
    {
        public bool IsSupplyMoreThanDemand;
        /// <summary>
        /// dC holds the m*n costs, then the supplies and demands. dEdge holds the supplies, then
        /// the demands. dX holds the shipped amounts, and dP holds the potentials u, then v.
        /// </summary>
        private double[] dC, dX, dEdge, dP;
        private bool[] bBasic;
        private int[] iPrev;
        private int m, n;
        private List<string> My_Result = new List<string>();

        public void UpdateCostSupplyAndDemand(string sCosts, string sDemand, string sSupply, int iColumns, int iRows, bool bIsBalanced)
        {
            m = iRows;
            n = iColumns;
            double[,] dAll = CommonClass.ParseMatrix(sCosts + sSupply + sDemand.TrimEnd(':'), 1, m * n + m + n);
            // A parse failure leaves -1 here, so the check below fails and dC stays null.
            dEdge = dAll == null ? new[] { -1.0 } : dAll.Cast<double>().Skip(m * n).ToArray();
            if (dEdge.Min() >= 0 && dEdge.Take(m).Sum() == dEdge.Skip(m).Sum()) dC = dAll.Cast<double>().ToArray();
            if (dC == null) My_Result.Add(CommonClass.sInvalid);
        }

        public void SolverNorthWest(bool bSteps)
        {
            Allocate(1, bSteps);
        }

        public void MinimumCostMethod(bool bSteps)
        {
            Allocate(2, bSteps);
        }

        public void VogelApproximation(bool bSteps)
        {
            Allocate(3, bSteps);
        }

        // Improves method iMethod's solution until no c - u - v is negative.
        public void ModiMethod(int iMethod)
        {
            if (!Allocate(iMethod, false)) return;
            for (int t = 0; t < 99; t++)
            {
                Tree(0);
                int e = Enumerable.Range(0, m * n).OrderBy(Eval).First();
                My_Result.Add(Table("MODI: c - u - v, u right, v below", Eval, dP));
                if (Eval(e) > -1e-9) break;
                Tree(e / n);
                var lLoop = new List<int> { e };
                // Walks from the entering cell's destination back to its source through the tree
                // rooted at that source. Each tree edge (b, iPrev[b]) maps to the cell source * n
                // + destination - m.
                for (int b = m + e % n; b != e / n; b = iPrev[b]) lLoop.Add(Math.Min(b, iPrev[b]) * n + Math.Max(b, iPrev[b]) - m);
                // Cells at odd positions in the loop lose θ, so the smallest of them leaves the
                // basis and no amount goes negative.
                int iOut = lLoop.Where((x, k) => k % 2 == 1).OrderBy(x => dX[x]).First();
                double dTheta = dX[iOut];
                for (int k = 0; k < lLoop.Count; k++) dX[lLoop[k]] += k % 2 == 0 ? dTheta : -dTheta;
                bBasic[e] = true;
                bBasic[iOut] = false;
                My_Result.Add("Loop " + string.Join(" ", lLoop.Select((x, k) => "S" + (x / n + 1) + "D" + (x % n + 1) + "+-"[k % 2])) + ", θ = " + dTheta);
            }
            Show("Optimal");
        }

        public string[] My_Matrix()
        {
            return My_Result.ToArray();
        }

        // Each step closes a row, or else a column: m + n - 1 used cells.
        private bool Allocate(int iMethod, bool bSteps)
        {
            if (dC == null || iMethod < 1 || iMethod > 3) return false;
            dX = new double[m * n];
            bBasic = new bool[m * n];
            double[] dLeft = dEdge.ToArray();
            bool[] bOut = new bool[m + n];
            for (int t = 1; t < m + n; t++)
            {
                // Vogel's penalties
                double[] dPen = Enumerable.Range(0, m + n).Select(a => Enumerable.Range(0, m + n).Where(b => (a < m) != (b < m) && !bOut[b]).Select(b => dC[Math.Min(a, b) * n + Math.Max(a, b) - m]).OrderBy(d => d).Take(2).Aggregate((x, y) => y - x)).ToArray();
                // For method 1 every cell ties, so First picks the lowest open index, which is the
                // north-west cell. Method 2 orders by cost. Method 3 orders by the larger penalty
                // of the cell's row or column, then by cost.
                int k = Enumerable.Range(0, m * n).Where(x => !bOut[x / n] && !bOut[m + x % n]).OrderBy(x => (iMethod == 3 ? -Math.Max(dPen[x / n], dPen[m + x % n]) : 0, iMethod == 1 ? 0 : dC[x])).First(), r = k / n, c = m + k % n;
                dX[k] = Math.Min(dLeft[r], dLeft[c]);
                dLeft[r] -= dX[k];
                dLeft[c] -= dX[k];
                bBasic[k] = true;
                // Exactly one node closes per step: the row only if its supply is used up and
                // another row is still open, otherwise the column. This makes m + n - 1 cells
                // basic, zero amounts included.
                bOut[dLeft[r] == 0 && bOut.Take(m).Count(b => !b) > 1 ? r : c] = true;
                My_Result.Add("S" + (r + 1) + " to D" + (c - m + 1) + ": " + dX[k] + "<br/>" + (bSteps ? Table("Left", x => dX[x], dLeft) : ""));
            }
            Show("Allocations");
            return true;
        }

        // Along the used cells from iRoot: iPrev, and u, v in dP.
        private void Tree(int iRoot)
        {
            int N = m + n;
            iPrev = Enumerable.Repeat(-1, N).ToArray();
            iPrev[iRoot] = iRoot;
            dP = new double[N];
            // Makes N passes over all N*N node pairs. Each pass reaches at least one more level of
            // the tree, whose depth is less than N.
            for (int k = 0; k < N * N * N; k++)
            {
                int a = k / N % N, b = k % N, x = Math.Min(a, b) * n + Math.Max(a, b) - m;
                if (iPrev[a] >= 0 && iPrev[b] < 0 && (a < m) != (b < m) && bBasic[x])
                {
                    iPrev[b] = a;
                    // Keeps u + v = c on every basic cell, with the root's potential at 0.
                    dP[b] = dC[x] - dP[a];
                }
            }
        }

        private double Eval(int k)
        {
            return dC[k] - dP[k / n] - dP[m + k % n];
        }

        private void Show(string sCaption)
        {
            My_Result.Add(Table(sCaption, x => dX[x], dEdge) + "<h3>Total cost = " + dX.Select((x, k) => x * dC[k]).Sum() + "</h3>");
        }

        private string Table(string sCaption, Func<int, double> fCell, double[] dE)
        {
            double[,] d = new double[m + 1, n + 1];
            for (int k = 0; k < m * n; k++) d[k / n, k % n] = fCell(k);
            // Supplies go down the extra column and demands along the extra row; the corner stays
            // 0.
            for (int k = 0; k < m + n; k++) d[Math.Min(k, m), k < m ? n : k - m] = dE[k];
            return CommonClass.MatrixToHtml(d, sCaption);
        }
    }
}

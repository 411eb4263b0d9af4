using System;
using System.Collections.Generic;
using System.Linq;
using MathAlgoLibrary;

namespace ORManagement
{
    // A first solution by the north-west corner, least cost or Vogel's method, then MODI. The bool of the
    // first three is the page's option: true (1) shows the table after each step, false (2) the last only.
    // Nodes 0..m-1 are the sources, m..m+n-1 the destinations.
    public class TransportationProblem
    {
        public bool IsSupplyMoreThanDemand;
        private double[,] dCost, dX;
        private double[] dEdge, dP;
        private int[] iPrev;
        private bool[,] bBasic;
        private int m, n;
        private List<string> My_Result = new List<string>();

        public void UpdateCostSupplyAndDemand(string sCosts, string sDemand, string sSupply, int iColumns, int iRows, bool bIsBalanced)
        {
            m = iRows;
            n = iColumns;
            dCost = CommonClass.ParseMatrix(sCosts.TrimEnd(':'), m, n);
            double[,] dS = CommonClass.ParseMatrix(sSupply.TrimEnd(':'), 1, m), dD = CommonClass.ParseMatrix(sDemand.TrimEnd(':'), 1, n);
            dEdge = dS == null || dD == null ? new[] { -1.0 } : dS.Cast<double>().Concat(dD.Cast<double>()).ToArray();
            if (dCost == null || dEdge.Min() < 0) dCost = null;
            My_Result.Add(dCost == null ? "<h3 id=\"Error\">Invalid Input: numbers, none negative</h3>" : bIsBalanced ? "Dummy " + (IsSupplyMoreThanDemand ? "D" + n : "S" + m) + " balances it<br/>" : "");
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

        // From method iMethod's solution: u + v = cost on the used cells; the most negative c - u - v enters
        // along its closed loop, until none is negative.
        public void ModiMethod(int iMethod)
        {
            if (iMethod < 1 || iMethod > 3 || !Allocate(iMethod, false)) return;
            for (int iStep = 1; iStep < 99; iStep++)
            {
                Tree(0);
                int r = 0, c = 0;
                for (int k = 0; k < m * n; k++)
                {
                    if (Eval(k / n, k % n) < Eval(r, c) - 1e-9) { r = k / n; c = k % n; }
                }
                My_Result.Add(Table("MODI " + iStep + ": c - u - v, u right, v below", (i, j) => bBasic[i, j] ? "*" : "" + Eval(i, j), dP));
                if (Eval(r, c) > -1e-9)
                {
                    My_Result.Add("<h3>Optimal, total cost = " + Total() + "</h3>");
                    return;
                }
                Tree(r);
                var lLoop = new List<int[]> { new[] { r, c } };
                for (int b = m + c; b != r; b = iPrev[b]) lLoop.Add(Cell(b, iPrev[b]));
                var lOut = lLoop.Where((x, k) => k % 2 == 1).ToList();
                double dTheta = lOut.Min(x => dX[x[0], x[1]]);
                int[] iOut = lOut.First(x => dX[x[0], x[1]] == dTheta);
                for (int k = 0; k < lLoop.Count; k++) dX[lLoop[k][0], lLoop[k][1]] += k % 2 == 0 ? dTheta : -dTheta;
                bBasic[r, c] = true;
                bBasic[iOut[0], iOut[1]] = false;
                My_Result.Add("Loop " + string.Join(" ", lLoop.Select((x, k) => "S" + (x[0] + 1) + "D" + (x[1] + 1) + "-+"[1 - k % 2])) + ", &theta; = " + dTheta + Table("", Show, dEdge));
            }
        }

        public string[] My_Matrix()
        {
            return My_Result.ToArray();
        }

        // Each step fills the method's cell and closes its row, or else its column: m + n - 1 used cells.
        private bool Allocate(int iMethod, bool bSteps)
        {
            if (dCost == null) return false;
            dX = new double[m, n];
            bBasic = new bool[m, n];
            double[] dLeft = (double[])dEdge.Clone();
            bool[] bOut = new bool[m + n];
            string sSteps = "<h3>" + new[] { "North-west corner", "Least cost", "Vogel" }[iMethod - 1] + "</h3>";
            for (int iStep = 1; iStep < m + n; iStep++)
            {
                // Vogel's penalty of a line: its two smallest costs' difference (the cost when one is left).
                double[] dPen = Enumerable.Range(0, m + n).Select(a => Enumerable.Range(0, m + n).Where(b => (a < m) != (b < m) && !bOut[b]).Select(b => Cost(a, b)).OrderBy(d => d).Concat(new[] { 0.0 }).Take(2).ToArray()).Select(d => Math.Abs(d[1] - d[0])).ToArray();
                int k = Enumerable.Range(0, m * n).Where(x => !bOut[x / n] && !bOut[m + x % n]).OrderBy(x => (iMethod == 3 ? -Math.Max(dPen[x / n], dPen[m + x % n]) : 0, iMethod == 1 ? 0 : dCost[x / n, x % n])).First(), r = k / n, c = k % n;
                double dQ = Math.Min(dLeft[r], dLeft[m + c]);
                dX[r, c] = dQ;
                bBasic[r, c] = true;
                dLeft[r] -= dQ;
                dLeft[m + c] -= dQ;
                bOut[dLeft[r] == 0 && bOut.Take(m).Count(b => !b) > 1 ? r : m + c] = true;
                sSteps += "S" + (r + 1) + " to D" + (c + 1) + ": " + dQ + "<br/>";
                if (bSteps)
                {
                    My_Result.Add(sSteps + Table("Left", Show, dLeft));
                    sSteps = "";
                }
            }
            My_Result.Add(sSteps + Table("Costs [allocations]", Show, dEdge) + "<h3>Total cost = " + Total() + "</h3>");
            return true;
        }

        // Walks the used cells from node iRoot: iPrev, and u, v in dP.
        private void Tree(int iRoot)
        {
            iPrev = Enumerable.Repeat(-1, m + n).ToArray();
            iPrev[iRoot] = iRoot;
            dP = new double[m + n];
            var qNodes = new Queue<int>(new[] { iRoot });
            while (qNodes.Count > 0)
            {
                int a = qNodes.Dequeue();
                for (int b = 0; b < m + n; b++)
                {
                    if (iPrev[b] < 0 && (a < m) != (b < m) && bBasic[Cell(a, b)[0], Cell(a, b)[1]])
                    {
                        iPrev[b] = a;
                        dP[b] = Cost(a, b) - dP[a];
                        qNodes.Enqueue(b);
                    }
                }
            }
        }

        private int[] Cell(int a, int b)
        {
            return new[] { Math.Min(a, b), Math.Max(a, b) - m };
        }

        private double Cost(int a, int b)
        {
            return dCost[Math.Min(a, b), Math.Max(a, b) - m];
        }

        private double Eval(int i, int j)
        {
            return dCost[i, j] - dP[i] - dP[m + j];
        }

        private double Total()
        {
            return Enumerable.Range(0, m * n).Sum(k => dX[k / n, k % n] * dCost[k / n, k % n]);
        }

        private string Show(int i, int j)
        {
            return dCost[i, j] + (bBasic[i, j] ? " [" + dX[i, j] + "]" : "");
        }

        // Costs or evaluations, dE's first m values at the right, the rest below.
        private string Table(string sCaption, Func<int, int, string> fCell, double[] dE)
        {
            string s = "<table border=\"1\"><caption>" + sCaption + "</caption><tr><th></th>";
            for (int j = 0; j < n; j++) s += "<th>D" + (j + 1) + "</th>";
            for (int i = 0; i <= m; i++)
            {
                s += "</tr><tr><th>" + (i < m ? "S" + (i + 1) : "") + "</th>";
                for (int j = 0; j < n; j++) s += "<td>" + (i < m ? fCell(i, j) : "" + dE[m + j]) + "</td>";
                if (i < m) s += "<td>" + dE[i] + "</td>";
            }
            return s + "</tr></table>";
        }
    }
}

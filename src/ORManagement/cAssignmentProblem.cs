using System;
using System.Linq;
using MathAlgoLibrary;

namespace ORManagement
{
    // The n x n assignment problem by the Hungarian method: iType 1 minimises the total, 2 maximises it.
    public class cAssignmentProblem
    {
        private double[,] dA;
        private int[] iMatch;
        private bool[] bRow;
        private int n;

        public string Solver(int iJobs, string sCosts, int iType)
        {
            n = iJobs;
            double[,] dCost = CommonClass.ParseMatrix(sCosts, n, n);
            if (dCost == null || iType < 1 || iType > 2) return "<h3 id=\"Error\">Invalid Input: n x n numbers, type 1 or 2</h3>";
            double dMax = dCost.Cast<double>().Max();
            dA = new double[n, n];
            Each((i, j) => dA[i, j] = iType == 1 ? dCost[i, j] : dMax - dCost[i, j]);
            string My_Result = CommonClass.MatrixToHtml(dA, iType == 1 ? "Minimise" : "Maximise: " + dMax + " less each");
            for (int k = 0; k < 2; k++)
            {
                double[] dMin = Enumerable.Range(0, n).Select(i => Enumerable.Range(0, n).Min(j => k == 0 ? dA[i, j] : dA[j, i])).ToArray();
                Each((i, j) => dA[i, j] -= dMin[k == 0 ? i : j]);
                My_Result += CommonClass.MatrixToHtml(dA, k == 0 ? "Row reduction" : "Column reduction");
            }
            while (true)
            {
                iMatch = Enumerable.Repeat(-1, n).ToArray();
                bRow = new bool[n];
                int iLines = Enumerable.Range(0, n).Count(i => Match(i, new bool[n]));
                if (iLines == n) break;
                // Lines: rows not reached from an unassigned row along zeros and assignments, columns reached.
                bool[] bCol = new bool[n];
                bRow = new bool[n];
                for (int i = 0; i < n; i++) if (!iMatch.Contains(i)) Match(i, bCol);
                double dK = Enumerable.Range(0, n * n).Where(k => bRow[k / n] && !bCol[k % n]).Min(k => dA[k / n, k % n]);
                Each((i, j) => dA[i, j] += (bCol[j] ? dK : 0) - (bRow[i] ? dK : 0));
                My_Result += CommonClass.MatrixToHtml(dA, iLines + " lines cover the zeros: " + dK + " off the uncovered, on where lines cross");
            }
            double dTotal = 0;
            for (int j = 0; j < n; j++)
            {
                dTotal += dCost[iMatch[j], j];
                My_Result += "Row " + (iMatch[j] + 1) + " to column " + (j + 1) + ": " + dCost[iMatch[j], j] + "<br/>";
            }
            return My_Result + "<h3>Total = " + dTotal + "</h3>";
        }

        private void Each(Action<int, int> aCell)
        {
            for (int k = 0; k < n * n; k++) aCell(k / n, k % n);
        }

        // Augmenting path from row i along zeros.
        private bool Match(int i, bool[] bSeen)
        {
            bRow[i] = true;
            for (int j = 0; j < n; j++)
            {
                if (Math.Abs(dA[i, j]) < 1e-9 && !bSeen[j])
                {
                    bSeen[j] = true;
                    if (iMatch[j] < 0 || Match(iMatch[j], bSeen))
                    {
                        iMatch[j] = i;
                        return true;
                    }
                }
            }
            return false;
        }
    }
}

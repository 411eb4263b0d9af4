/*
 * Assigns rows to columns one to one by the Hungarian method. Costs are reduced by row and column
 * minima, and a maximum matching on zero cells is sought. The matrix is adjusted until that
 * matching covers every column.
 */
using System;
using System.Linq;
using MathAlgoLibrary;

namespace ORManagement
{
    // The Hungarian method; iType 1 minimises the total, 2 maximises it.
    public class cAssignmentProblem
    {
        private double[,] dA;
        private int[] iMatch;
        private int n;

        public string Solver(int iJobs, string sCosts, int iType)
        {
            n = iJobs;
            double[,] dCost = CommonClass.ParseMatrix(sCosts, n, n);
            if (dCost == null || iType < 1 || iType > 2) return CommonClass.sInvalid;
            dA = new double[n, n];
            int[] iN = Enumerable.Range(0, n).ToArray();
            // For iType 2 the costs are negated (3 - 2*2 = -1), so minimising them maximises the
            // original total.
            Each((i, j) => dA[i, j] = (3 - 2 * iType) * dCost[i, j]);
            string My_Result = "";
            for (int k = 0; k < 2; k++)
            {
                double[] dMin = iN.Select(i => iN.Min(j => k == 0 ? dA[i, j] : dA[j, i])).ToArray();
                Each((i, j) => dA[i, j] -= dMin[k == 0 ? i : j]);
                My_Result += CommonClass.MatrixToHtml(dA, k == 1 ? "Column reduction" : iType == 2 ? "Row reduction of -cost" : "Row reduction");
            }
            while (true)
            {
                iMatch = Enumerable.Repeat(-1, n).ToArray();
                // Each successful augmentation adds one match, so the count equals the fewest
                // lines that cover all zeros.
                int iLines = iN.Count(i => Match(i, new bool[2 * n]));
                if (iLines == n) break;
                // Lines: rows not reached from a free row along zeros and assignments, columns reached.
                bool[] b = new bool[2 * n];
                for (int i = 0; i < n; i++) if (!iMatch.Contains(i)) Match(i, b);
                double dK = Enumerable.Range(0, n * n).Where(k => b[n + k / n] && !b[k % n]).Min(k => dA[k / n, k % n]);
                // Cells in a marked row and an unmarked column lose dK. Cells in an unmarked row
                // and a marked column gain dK. All other cells keep their value.
                Each((i, j) => dA[i, j] += (b[j] ? dK : 0) - (b[n + i] ? dK : 0));
                My_Result += CommonClass.MatrixToHtml(dA, iLines + " lines: " + dK + " off uncovered cells, on crossings");
            }
            return My_Result + string.Concat(iN.Select(j => "Row " + (iMatch[j] + 1) + ", column " + (j + 1) + ": " + dCost[iMatch[j], j] + "<br/>")) + "<h3>Total = " + iN.Sum(j => dCost[iMatch[j], j]) + "</h3>";
        }

        private void Each(Action<int, int> aCell)
        {
            for (int k = 0; k < n * n; k++) aCell(k / n, k % n);
        }

        // Augmenting path from row i along zeros; bSeen: columns, then rows.
        private bool Match(int i, bool[] bSeen)
        {
            bSeen[n + i] = true;
            for (int j = 0; j < n; j++)
            {
                // The assignment inside the condition always yields true and marks column j as
                // visited before recursing into the row that holds it.
                if (dA[i, j] < 1e-9 && !bSeen[j] && (bSeen[j] = true) && (iMatch[j] < 0 || Match(iMatch[j], bSeen)))
                {
                    // iMatch is indexed by column and holds the matched row.
                    iMatch[j] = i;
                    return true;
                }
            }
            return false;
        }
    }
}

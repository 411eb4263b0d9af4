/*
 * Lets a user draw an undirected graph by clicks, then searches it for a Hamiltonian cycle from
 * vertex A by backtracking. The points, edges and pending first end of an edge live in static
 * fields shared by every call. AddGraph and ResetGraph shape the graph, GenerateAdjacencyMatrix
 * runs the search and records every path it tried, and NextPrevSolve then walks those recorded
 * paths. Drawing and vertex names come from the shortest-path class through a static import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MathAlgoLibrary;
using static AlgoDesign.Cormen.cDijkstraAndBellmanFord;

namespace AlgoDesign.Cormen.NPCompleteness
{
    // Backtracking search for a Hamiltonian cycle on a graph drawn by clicks, kept here between calls with the search's steps.
    public static class CHamiltonianCycle
    {
        /// <summary>
        /// Points are {x, y}; edges are {from, to, red, label} as Svg reads them; each step is a
        /// copy of the path at one call of Search.
        /// </summary>
        private static List<int[]> lPoints = new List<int[]>(), lEdges = new List<int[]>(), lSteps = new List<int[]>();
        /// <summary>
        /// iChosen is the first end of an edge awaiting its second click, -1 for none; iStep is the
        /// step shown, -1 before any.
        /// </summary>
        private static int iChosen = -1, iStep;
        private static bool bFound;

        // solType 0 adds a vertex at the click; 1 picks the vertex nearest the click and joins it to the one picked before.
        public static string AddGraph(int sx, int sy, int solType)
        {
            // Nearest vertex by Manhattan distance; with no points it is 0.
            int iNear = Enumerable.Range(0, lPoints.Count).OrderBy(i => Math.Abs(lPoints[i][0] - sx) + Math.Abs(lPoints[i][1] - sy)).FirstOrDefault();
            if (solType == 0) lPoints.Add(new[] { sx, sy });
            else if (iChosen >= 0 && iChosen != iNear) lEdges.Add(new[] { iChosen, iNear, 0, 1 });
            // Adding a vertex or making a second click clears the pick, and a first click keeps
            // iNear. E.g. a click near B then near D adds the edge B–D and clears the pick; a
            // second click on the same vertex adds no edge.
            iChosen = solType == 0 || iChosen >= 0 ? -1 : iNear;
            return Svg(lPoints, lEdges, true, iChosen);
        }

        public static string ResetGraph()
        {
            lPoints.Clear();
            lEdges.Clear();
            lSteps.Clear();
            iChosen = -1;
            return Svg(lPoints, lEdges, true);
        }

        public static string GenerateAdjacencyMatrix()
        {
            int n = lPoints.Count;
            double[,] dAdj = new double[n, n];
            // Both directions are set, so the graph is undirected; a repeated edge only sets 1
            // again.
            foreach (int[] e in lEdges) dAdj[e[0], e[1]] = dAdj[e[1], e[0]] = 1;
            lSteps.Clear();
            iStep = -1;
            // With fewer than three points no search runs and lSteps stays empty, which
            // NextPrevSolve reports as an error.
            bFound = n > 2 && Search(dAdj, new List<int> { 0 });
            return CommonClass.MatrixToHtml(dAdj, "Adjacency matrix") + "<h3>" + (bFound ? "A Hamiltonian cycle" : "No Hamiltonian cycle") + " after " + lSteps.Count + " steps of the search (Next, Prev)</h3>";
        }

        // Extends the path from A by each unvisited neighbour in turn, going back when none is left.
        private static bool Search(double[,] dAdj, List<int> lPath)
        {
            int n = dAdj.GetLength(0), u = lPath.Last();
            // ToArray copies the path, since lPath keeps changing; dead ends are recorded too.
            lSteps.Add(lPath.ToArray());
            // A path through all n vertices is a cycle only if its last vertex is adjacent to A.
            if (lPath.Count == n) return dAdj[u, 0] > 0;
            for (int v = 1; v < n; v++)
            {
                if (dAdj[u, v] > 0 && !lPath.Contains(v))
                {
                    lPath.Add(v);
                    if (Search(dAdj, lPath)) return true;
                    // Backtracks; v appears once, at the end, so the path keeps its order.
                    lPath.Remove(v);
                }
            }
            return false;
        }

        public static string NextPrevSolve(int sNextPrevSolve)
        {
            if (lSteps.Count == 0) return "<h3 id=\"Error\">Invalid Input: find the cycle first</h3>";
            // The sign moves one step either way, clamped to the recorded steps; from -1 either
            // direction shows step 1.
            iStep = Math.Max(0, Math.Min(lSteps.Count - 1, iStep + Math.Sign(sNextPrevSolve)));
            // A is appended to the last step of a found cycle to close it.
            int[] iPath = lSteps[iStep].Concat(bFound && iStep == lSteps.Count - 1 ? new[] { 0 } : new int[0]).ToArray();
            // Consecutive path vertices become red edges drawn over the graph, and the start
            // vertex is marked.
            return "<h3>Step " + (iStep + 1) + " of " + lSteps.Count + ": " + string.Join(" &rarr; ", iPath.Select(i => Name(i))) + "</h3>" + Svg(lPoints, lEdges.Concat(iPath.Skip(1).Select((v, i) => new[] { iPath[i], v, 1, 1 })), true, iPath[0]);
        }
    }
}

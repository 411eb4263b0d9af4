/*
 * Computes a maximum flow from source to sink on a clicked graph with numbered vertices, by
 * repeatedly finding a shortest augmenting path with breadth-first search in a residual capacity
 * matrix and pushing its bottleneck along it. Each path and bottleneck becomes a table row, and
 * the last search's reachable set is printed as the source side of a minimum cut. Points, edges,
 * source and sink live in static fields set by the other methods.
 */
using System.Collections.Generic;
using System.Linq;
using static AlgoDesign.Cormen.cDijkstraAndBellmanFord;

namespace AlgoDesign.Cormen
{
    public static class cMaxFlowFordFulkerson
    {
        static List<int[]> lPoints = new List<int[]>(), lEdges = new List<int[]>();
        /// <summary>
        /// -1 means unset; Solver refuses to run until both are valid and distinct.
        /// </summary>
        static int iSource = -1, iSink = -1;

        public static string AddGraph(int sx, int sy, int solType)
        {
            lPoints.Add(new[] { sx, sy });
            return AddSourceSink(iSource, iSink);
        }

        public static string AddFlowRate(int ip1, int ip2, int iFR) => Edge(lPoints, lEdges, ip1, ip2, iFR, false, iSource, iSink);

        public static string AddSourceSink(int ip1, int ip2)
        {
            iSource = ip1;
            iSink = ip2;
            return Svg(lPoints, lEdges, false, iSource, iSink);
        }

        public static string ResetGraph()
        {
            lPoints.Clear();
            lEdges.Clear();
            return AddSourceSink(-1, -1);
        }

        public static string Solver()
        {
            int n = lPoints.Count, s = iSource, t = iSink, iFlow = 0;
            if (s < 0 || t < 0 || s >= n || t >= n || s == t) return "<h3 id=\"Error\">Invalid Input: no source, sink</h3>";
            int[,] r = new int[n, n];
            // Parallel edges add their capacities.
            foreach (int[] e in lEdges) r[e[0], e[1]] += e[3];
            string sHtml = "<table border=1><tr><th>Augmenting path</th><th>Bottleneck</th></tr>";
            int[] p;
            while (true)
            {
                p = Enumerable.Repeat(-1, n).ToArray();
                // p[v] is v's parent in the search, -1 for unreached; the source is its own
                // parent.
                p[s] = s;
                // The list is a queue: new vertices go to the back and the front is dropped after
                // its neighbours are scanned.
                for (List<int> lQueue = new List<int> { s }; lQueue.Count > 0; lQueue.RemoveAt(0))
                {
                    for (int v = 0; v < n; v++)
                    {
                        if (p[v] < 0 && r[lQueue[0], v] > 0)
                        {
                            p[v] = lQueue[0];
                            lQueue.Add(v);
                        }
                    }
                }
                // No path to t means the flow is maximal; p is kept for the cut.
                if (p[t] < 0) break;
                List<int> lPath = new List<int> { t };
                while (lPath[0] != s) lPath.Insert(0, p[lPath[0]]);
                // The bottleneck is the least residual on the path, e.g. 3 on capacities 3 and 5.
                int b = lPath.Skip(1).Min(v => r[p[v], v]);
                foreach (int v in lPath.Skip(1))
                {
                    r[p[v], v] -= b;
                    // Adding back capacity lets a later path cancel flow sent along this edge.
                    r[v, p[v]] += b;
                }
                iFlow += b;
                sHtml += "<tr><td>" + string.Join(" &rarr; ", lPath) + "</td><td>" + b + "</td></tr>";
            }
            // Vertices still reached form S; every edge leaving S has no residual left.
            return sHtml + "</table><h3>Maximum flow = " + iFlow + "</h3>Minimum cut: S = {" + string.Join(", ", Enumerable.Range(0, n).Where(v => p[v] >= 0)) + "}";
        }
    }
}

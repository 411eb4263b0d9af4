/*
 * Holds a clicked graph of weighted directed edges and a source vertex in static fields, and finds
 * shortest paths from the source with Dijkstra's algorithm or Bellman-Ford. Solve prints one table
 * row of distance and predecessor per vertex for each round, then the graph as SVG with
 * shortest-path-tree edges in red. Name, Edge and Svg are shared with the other graph classes,
 * which pass their own point and edge lists.
 */
using System.Collections.Generic;
using System.Linq;

namespace AlgoDesign.Cormen
{
    public static class cDijkstraAndBellmanFord
    {
        /// <summary>
        /// Edges are {from, to, red, weight}, the layout Svg reads.
        /// </summary>
        static List<int[]> lPoints = new List<int[]>(), lEdges = new List<int[]>();
        static int iSource;

        public static string AddGraph(int sx, int sy, int solType)
        {
            lPoints.Add(new[] { sx, sy });
            return AddSourceSink(iSource, -1);
        }

        /// <summary>
        /// Letters map to indices, e.g. 'c' or 'C' to 2; Edge rejects pairs outside the graph.
        /// </summary>
        public static string AddFlowRate(char ip1, char ip2, int iFR) => Edge(lPoints, lEdges, char.ToUpper(ip1) - 'A', char.ToUpper(ip2) - 'A', iFR, true, iSource);

        public static string AddSourceSink(int ip1, int ip2)
        {
            // An out-of-range source falls back to 0; ip2 is ignored.
            iSource = ip1 >= 0 && ip1 < lPoints.Count ? ip1 : 0;
            return Svg(lPoints, lEdges, true, iSource);
        }

        public static string ResetGraph()
        {
            lPoints.Clear();
            lEdges.Clear();
            return AddSourceSink(0, -1);
        }

        public static string DijkstraSolver() => Solve(false);

        public static string BellmanFordSolver() => Solve(true);

        static string Solve(bool bBellman)
        {
            int n = lPoints.Count, u = 0;
            int[] p = Enumerable.Repeat(-1, n).ToArray();
            // long.MaxValue marks a vertex not yet reached.
            long[] d = p.Select((x, i) => i == iSource ? 0 : long.MaxValue).ToArray();
            bool[] bTaken = new bool[n];
            // Dijkstra refuses any negative weight; Bellman-Ford accepts them.
            if (n == 0 || !bBellman && lEdges.Any(e => e[3] < 0)) return "<h3 id=\"Error\">Invalid Input: " + (n == 0 ? "no graph" : "a negative weight") + "</h3>";
            string sHtml = "<table border=1><tr><th>d, &pi;</th><th>" + string.Join("</th><th>", p.Select((x, i) => Name(i))) + "</th>";
            // Up to n + 1 rows; each row shows the state before that round's relaxation.
            for (int k = 0; k <= n; k++)
            {
                // For Dijkstra the label is the vertex taken in the round before.
                sHtml += "<tr><td>" + (k == 0 ? "start" : bBellman ? "pass " + k : Name(u)) + "</td><td>" + string.Join("</td><td>", d.Select((x, i) => x == long.MaxValue ? "&infin;" : x + ", " + (p[i] < 0 ? "-" : Name(p[i])))) + "</td>";
                u = -1;
                // Dijkstra takes the untaken reached vertex of least distance, the lowest index on
                // a tie; Bellman-Ford leaves u at -1.
                for (int i = 0; i < n; i++) u = bBellman || bTaken[i] || d[i] == long.MaxValue || u >= 0 && d[u] <= d[i] ? u : i;
                bool bChanged = false;
                // Bellman-Ford relaxes every edge per pass, Dijkstra only those out of u; the
                // check on d[e[0]] keeps long.MaxValue from overflowing.
                foreach (int[] e in lEdges.Where(e => (bBellman || e[0] == u) && d[e[0]] < long.MaxValue && d[e[0]] + e[3] < d[e[1]]))
                {
                    // For Bellman-Ford this is pass n (k counts from 0); after n - 1 passes
                    // distances are final unless a negative cycle is reachable. E.g. n = 3: passes
                    // at k = 0 and 1, a change at k = 2 reports the cycle.
                    if (k == n - 1) return sHtml + "</table><h3>Negative cycle: " + Name(e[0]) + Name(e[1]) + " shortens a path in pass " + n + "</h3>";
                    d[e[1]] = d[e[0]] + e[3];
                    p[e[1]] = e[0];
                    bChanged = true;
                }
                // Bellman-Ford stops early after a pass with no change; Dijkstra stops when no
                // reached vertex is left.
                if (u >= 0) bTaken[u] = true; else if (!bChanged) break;
            }
            // An edge is red when it is its target's predecessor edge and its weight equals the
            // difference of their distances.
            return sHtml + "</table>" + Svg(lPoints, lEdges.Select(e => new[] { e[0], e[1], p[e[1]] == e[0] && d[e[1]] == d[e[0]] + e[3] ? 1 : 0, e[3] }), true, iSource);
        }

        internal static string Name(int i, bool bLetters = true) => bLetters ? "" + (char)('A' + i) : "" + i;

        internal static string Edge(List<int[]> lPts, List<int[]> lEdges, int a, int b, int w, bool bLetters, params int[] iMarked)
        {
            // Self loops and out-of-range ends are rejected; negative weights only where bLetters
            // is false, as for the flow graph. Repeated edges are kept.
            bool bBad = a < 0 || b < 0 || a >= lPts.Count || b >= lPts.Count || a == b || !bLetters && w < 0;
            if (!bBad) lEdges.Add(new[] { a, b, 0, w });
            return Svg(lPts, lEdges, bLetters, iMarked) + (bBad ? "<h3 id=\"Error\">Invalid Input: no such edge</h3>" : "");
        }

        // e = {from, to, red, label}
        internal static string Svg(List<int[]> lPts, IEnumerable<int[]> lEdges, bool bLetters, params int[] iMarked)
        {
            // The arrow tip is at x 10 and refX is 24, so it stops 14 short of the line end, the
            // circle's radius.
            string sSvg = "<svg width='500' height='300'><marker id='h' overflow='visible' refX='24' refY='4' orient='auto'><path d='M0,0L10,4L0,8z'/></marker><rect width='500' height='300' fill='none' stroke='black'/>";
            foreach (int[] e in lEdges)
            {
                int[] a = lPts[e[0]], b = lPts[e[1]];
                // The label sits 3/5 of the way toward the head, e.g. from (0,0) to (100,50) at
                // (60,30), so labels of a→b and b→a land apart.
                sSvg += string.Format("<line x1='{0}' y1='{1}' x2='{2}' y2='{3}' stroke='{4}'", a[0], a[1], b[0], b[1], e[2] > 0 ? "red" : "black") + string.Format(" marker-end='url(#h)'/><text x='{0}' y='{1}'>{2}</text>", (2 * a[0] + 3 * b[0]) / 5, (2 * a[1] + 3 * b[1]) / 5, e[3]);
            }
            // Circles come after the lines so they cover the line ends.
            for (int i = 0; i < lPts.Count; i++) sSvg += string.Format("<circle cx='{0}' cy='{1}' r='14' fill='{2}' stroke='black'/><text x='{0}' y='{1}' dx='-4' dy='5'>{3}</text>", lPts[i][0], lPts[i][1], iMarked.Contains(i) ? "silver" : "white", Name(i, bLetters));
            return sSvg + "</svg>";
        }
    }
}

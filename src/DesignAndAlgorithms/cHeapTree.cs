/*
 * Holds the tree nodes and the operations shared by the binomial and Fibonacci heap pages. Build
 * inserts each number as a one-node tree, uniting after each insert for a binomial heap. Solve
 * builds, then extracts the minimum by uniting its children with the other roots, drawing each
 * step through ClsDrawTreeGraph. Numbers flattens a heap back to numbers that rebuild it. Union
 * changes the trees it receives, adding children in place.
 */
using System.Collections.Generic;
using System.Linq;
using MathAlgoLibrary;

namespace DesignAndAlgorithms
{
    // A tree of a binomial or Fibonacci heap, and the steps both heaps take.
    public class cHeapTree
    {
        public int ivalue;
        /// <summary>
        /// The number of children is the tree's degree.
        /// </summary>
        internal List<cHeapTree> Children = new List<cHeapTree>();

        // Two trees of a degree are linked, the larger root (the newer on a tie) under the other.
        internal static List<cHeapTree> Union(IEnumerable<cHeapTree> lTrees, ref string sSteps)
        {
            // At most one tree per degree; the sorted keys return the roots by ascending degree.
            var dTable = new SortedDictionary<int, cHeapTree>();
            foreach (cHeapTree t in lTrees)
            {
                cHeapTree x = t, y;
                // Like carrying in binary addition: two degree-k trees make one of degree k + 1,
                // which may meet another. E.g. with degrees 0 and 1 present, a new degree-0 tree
                // links into degree 1, then into degree 2.
                while (dTable.TryGetValue(x.Children.Count, out y))
                {
                    dTable.Remove(x.Children.Count);
                    // Keeping the smaller key on top keeps every parent no larger than its
                    // children.
                    if (x.ivalue < y.ivalue)
                    {
                        (x, y) = (y, x);
                    }
                    sSteps += "Link " + x.ivalue + " under " + y.ivalue + "<br/>";
                    y.Children.Add(x);
                    x = y;
                }
                dTable[x.Children.Count] = x;
            }
            return dTable.Values.ToList();
        }

        // Fibonacci: each number joins the roots; binomial: it is united with them.
        internal static List<cHeapTree> Build(int[] iNumbers, bool bFibonacci, ref string sSteps, bool bShow)
        {
            var lRoots = new List<cHeapTree>();
            foreach (int i in iNumbers)
            {
                string sLinks = "";
                lRoots.Add(new cHeapTree { ivalue = i });
                // A binomial heap reunites the whole root list after each insert.
                lRoots = bFibonacci ? lRoots : Union(lRoots, ref sLinks);
                sSteps += bShow ? ClsDrawTreeGraph.Draw("Insert " + i, sLinks, lRoots) : "";
            }
            return lRoots;
        }

        // Builds, then takes out the minimum iExtracts times at most.
        internal static string Solve(string sSortingNumbers, bool bFibonacci, bool bShow, int iExtracts, bool bTesting, out List<cHeapTree> lRoots)
        {
            int[] iNumbers = CommonClass.ParseNumbers(sSortingNumbers);
            lRoots = null;
            if (iNumbers == null)
            {
                return cSortSteps.Invalid;
            }
            string sSteps = (bFibonacci ? "<h3>Fibonacci" : "<h3>Binomial") + " heap</h3>";
            lRoots = Build(iNumbers, bFibonacci, ref sSteps, bShow);
            // Without per-insert drawings the built heap is drawn once.
            sSteps += bShow ? "" : ClsDrawTreeGraph.Draw("Heap", "", lRoots);
            var lOrder = new List<int>();
            for (; iExtracts > 0 && lRoots.Count > 0; iExtracts--)
            {
                // Roots hold each tree's least key, so the smallest root is the heap's minimum;
                // the first wins a tie.
                cHeapTree My_Min = lRoots.OrderBy(t => t.ivalue).First();
                string sLinks = "";
                // Its children become roots and all roots are consolidated, for a Fibonacci heap
                // too.
                lRoots = Union(lRoots.Where(t => t != My_Min).Concat(My_Min.Children), ref sLinks);
                sSteps += ClsDrawTreeGraph.Draw("Extract the minimum " + My_Min.ivalue, sLinks, lRoots);
                lOrder.Add(My_Min.ivalue);
            }
            string sOrder = string.Join(",", lOrder);
            // bTesting returns only the extraction order; with at most one extraction the minimum
            // of the input is shown.
            return bTesting ? sOrder : sSteps + (lOrder.Count > 1 ? "<h3>Order of extraction: " + sOrder : "<h3>Minimum: " + iNumbers.Min()) + "</h3>";
        }

        // Inserted in this order the keys build the same binomial heap.
        internal static int[] Numbers(IEnumerable<cHeapTree> lTrees)
        {
            var lNumbers = new List<int>();
            void Walk(cHeapTree t)
            {
                lNumbers.Add(t.ivalue);
                t.Children.ForEach(Walk);
            }
            // Largest degree first, each key before its children.
            lTrees.OrderByDescending(t => t.Children.Count).ToList().ForEach(Walk);
            return lNumbers.ToArray();
        }
    }
}

using System.Collections.Generic;
using System.Linq;

namespace DesignAndAlgorithms
{
    // Draws a heap's step: its heading, the links made, the roots in order and the trees as nested lists.
    public static class ClsDrawTreeGraph
    {
        // While set, the node keyed iDeleteValue is shown in bold as the one being deleted.
        public static bool IsDeletingElement;
        public static int iDeleteValue;

        internal static string Draw(string sTitle, string sLinks, List<cHeapTree> lRoots)
        {
            return "<h4>" + sTitle + "</h4>" + sLinks + "Roots: " + string.Join(", ", lRoots.Select(t => t.ivalue + " (degree " + t.Children.Count + ")")) + Tree(lRoots);
        }

        private static string Tree(List<cHeapTree> lTrees)
        {
            return lTrees.Count == 0 ? "" : "<ul>" + string.Concat(lTrees.Select(t => "<li>" + (IsDeletingElement && t.ivalue == iDeleteValue ? "<b>" + t.ivalue + " (deleting)</b>" : t.ivalue.ToString()) + Tree(t.Children) + "</li>")) + "</ul>";
        }
    }
}

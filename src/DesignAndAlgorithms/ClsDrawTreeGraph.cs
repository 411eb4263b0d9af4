using System.Collections.Generic;
using System.Linq;

namespace DesignAndAlgorithms
{
    // A heap step: links made, roots, trees as nested lists.
    public static class ClsDrawTreeGraph
    {
        // While set, the node iDeleteValue is shown as being deleted.
        public static bool IsDeletingElement;
        public static int iDeleteValue;

        internal static string Draw(string sTitle, string sLinks, List<cHeapTree> lRoots)
        {
            return "<h4>" + sTitle + "</h4>" + sLinks + "Roots: " + string.Join(", ", lRoots.Select(t => t.ivalue + " (degree " + t.Children.Count + ")")) + Tree(lRoots);
        }

        private static string Tree(List<cHeapTree> lTrees)
        {
            return "<ul>" + string.Concat(lTrees.Select(t => "<li>" + (IsDeletingElement && t.ivalue == iDeleteValue ? "<b>" + t.ivalue + " (deleting)</b>" : t.ivalue.ToString()) + Tree(t.Children) + "</li>")) + "</ul>";
        }
    }
}

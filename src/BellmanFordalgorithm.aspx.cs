/*
 * Page-method layer over the static cDijkstraAndBellmanFord class. The client adds graph points
 * and weighted edges, marks a source, asks for the Bellman-Ford solution or resets the graph, and
 * each call returns that class's string. Nothing is stored in this page; every method calls static
 * members of that class.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using AlgoDesign.Cormen;

public partial class BellmanFordalgorithm : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    [WebMethod]
    public static string AddNetworkFlow(char ip1, char ip2, int iFR)
    {
        string sResponse = "Done";
        sResponse = cDijkstraAndBellmanFord.AddFlowRate(ip1, ip2, iFR);
        return sResponse;
    }
    [WebMethod]
    public static string GenerateGraphCircle(int sx, int sy, int solType)
    {
        string sResponse = "Done";
        sResponse = cDijkstraAndBellmanFord.AddGraph(sx, sy, solType);
        return sResponse;
    }
    [WebMethod]
    public static string ResetGraph(string sSolve)
    {
        string sResponse = "Done";
        sResponse = cDijkstraAndBellmanFord.ResetGraph();
        return sResponse;
    }

    [WebMethod]
    public static string GenerateFlowDigaram(string sSolve)
    {
        string sResponse = "Done";
        sResponse = cDijkstraAndBellmanFord.BellmanFordSolver();
        return sResponse;
    }

    [WebMethod]
    public static string AddSourceSinkElement(int ip1)
    {
        // The element index goes in with -1 as the second argument.
        return cDijkstraAndBellmanFord.AddSourceSink(ip1, -1);
    }
}

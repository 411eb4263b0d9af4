/*
 * Exposes page methods that let the client build a graph through cDijkstraAndBellmanFord and then
 * solve it. Nodes are added by position, links by two char labels and an integer, and a source
 * through AddSourceSinkElement; DijkstraSolver then produces the answer. Each call passes only its
 * own piece and nothing is stored here, so the graph between calls is whatever that class holds.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Dijkstra : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
		
    }

    [System.Web.Services.WebMethod]
    public static string AddNetworkFlow(char ip1, char ip2, int iFR)
    {
        string Temp = "Done";

        Temp = AlgoDesign.Cormen.cDijkstraAndBellmanFord.AddFlowRate( ip1, ip2, iFR);
        return Temp;

    }

    [System.Web.Services.WebMethod]
    public static string GenerateGraphCircle(int sx, int sy,int solType)
    {

        string Temp = "Done";
        Temp = AlgoDesign.Cormen.cDijkstraAndBellmanFord.AddGraph(sx, sy, solType);
        return Temp;

    }

    [System.Web.Services.WebMethod]
    public static string ResetGraph(string sSolve)
    {

        string Temp = "Done";
        Temp = AlgoDesign.Cormen.cDijkstraAndBellmanFord.ResetGraph();
        return Temp;

    }

    [System.Web.Services.WebMethod]
    public static string GenerateFlowDigaram(string sSolve)
    {
        string Temp = "Done";
        Temp = AlgoDesign.Cormen.cDijkstraAndBellmanFord.DijkstraSolver();
        return Temp;

    }

    [System.Web.Services.WebMethod]
    public static string AddSourceSinkElement(int ip1)
    {
        // Only one node is sent here, with -1 in the second slot, where the max-flow page forwards
        // a second node to its own AddSourceSink.
        return AlgoDesign.Cormen.cDijkstraAndBellmanFord.AddSourceSink(ip1, -1);
    }
}

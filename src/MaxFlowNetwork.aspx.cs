/*
 * Forwards the max-flow page's methods to cMaxFlowFordFulkerson. Nodes are added by position,
 * links by two integer node ids and a rate, and a source and sink through AddSourceSinkElement;
 * Solver then returns the flow result. Nothing is stored here, so each call works on the graph
 * that class holds.
 */
using AlgoDesign.Cormen;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class MaxFlowNetwork : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
		
    }

    [System.Web.Services.WebMethod]
    public static string AddNetworkFlow(int ip1, int ip2, int iFR)
    {

        string Temp = cMaxFlowFordFulkerson.AddFlowRate( ip1, ip2, iFR);
        return Temp;

    }

    [System.Web.Services.WebMethod]
    public static string GenerateGraphCircle(int sx, int sy,int solType)
    {

        string Temp =cMaxFlowFordFulkerson.AddGraph(sx, sy, solType);
        return Temp;

    }

    [System.Web.Services.WebMethod]
    public static string ResetGraph(string sSolve)
    {

        string Temp = cMaxFlowFordFulkerson.ResetGraph();
        return Temp;

    }

    [System.Web.Services.WebMethod]
    public static string GenerateFlowDigaram(string sSolve)
    {

        string Temp = cMaxFlowFordFulkerson.Solver();
        return Temp;

    }

    [System.Web.Services.WebMethod]
    public static string AddSourceSinkElement(int ip1,int ip2)
    {
        return cMaxFlowFordFulkerson.AddSourceSink(ip1,ip2);
    }
}

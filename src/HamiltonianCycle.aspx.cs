/*
 * Relays a Hamiltonian cycle page's methods to CHamiltonianCycle. Nodes are placed by coordinates,
 * the graph can be reset, FindHamiltonianCycle runs GenerateAdjacencyMatrix, and NextPrevMatrix
 * passes a step value to NextPrevSolve. Each call carries only its own input, so the graph between
 * calls is whatever CHamiltonianCycle holds.
 */
using AlgoDesign.Cormen.NPCompleteness;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class HamiltonianCycle : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }

    [System.Web.Services.WebMethod]
    public static string GenerateGraphCircle(int sx, int sy, int solType)
    {

        string Temp = "Done";
        Temp = CHamiltonianCycle.AddGraph(sx, sy, solType);
        return Temp;

    }

    [System.Web.Services.WebMethod]
    public static string NextPrevMatrix(int sNextPrevSolve)
    {
        string Temp = "Done";
        Temp = CHamiltonianCycle.NextPrevSolve(sNextPrevSolve);
        return Temp;
    }

    [System.Web.Services.WebMethod]
    public static string ResetGraph(string sSolve)
    {

        string Temp = "Done";
        Temp = CHamiltonianCycle.ResetGraph();
        return Temp;

    }

    [System.Web.Services.WebMethod]
    public static string FindHamiltonianCycle(string sSolve)
    {

        string Temp = "Done";
        Temp = CHamiltonianCycle.GenerateAdjacencyMatrix();
        return Temp;

    }
}

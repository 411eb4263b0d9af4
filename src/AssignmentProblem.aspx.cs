/*
 * Shows the server's current date and time on each load, and lets client script solve an
 * assignment problem through a static page method that forwards its arguments to
 * ORManagement.cAssignmentProblem.Solver.
 */
using System;
using System.Web.Services;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class AssignmentProblem : System.Web.UI.Page
{
    protected string TxtJobs
    {
        get; set;
    }
    protected string TxtMatrixAreaT
    {
        get; set;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime My_DateTime = System.DateTime.Now;
        LblDateTime.Text = My_DateTime.ToString();

    }

   

    /// <summary>
    /// Static, so no page instance or control is available here, and a new solver is made on every
    /// call.
    /// </summary>
    [WebMethod]
    public static string SolveProblem(int iJobs, string sCosts, int iAssignmentType)
    {
        ORManagement.cAssignmentProblem My_ReturnProblem = new ORManagement.cAssignmentProblem();

         string My_Return = My_ReturnProblem.Solver(iJobs, sCosts, iAssignmentType);

        return My_Return;
    }
}

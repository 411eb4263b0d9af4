using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DesignAlgorithms.Models.WebPages
{
    public partial class Master : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The visitor count shown is a fixed number, not read from any store.
            long iCount = 100;
            VistorCounts.Text = "Total Visitor  :" + iCount.ToString();
            // Mono writes the startup scripts back to back: this ';' ends the page's own call.
            Page.ClientScript.RegisterStartupScript(typeof(Master), "end", ";", true);

        }

    }
}

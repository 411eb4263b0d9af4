/*
 * Its load handler is empty, so the page runs no server code.
 */
using System;
using System.Web.UI;

namespace DesignAlgorithms
{
    public partial class _default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}

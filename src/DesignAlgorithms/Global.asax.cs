using System;
using System.Web;
using System.Web.Configuration;

namespace DesignAlgorithms
{
    public class Global : System.Web.HttpApplication
    {

        protected void Application_Start(object sender, EventArgs e)
        {
        }

        protected void Session_Start(object sender, EventArgs e)
        {
            // Application state is shared by all sessions, so every new session overwrites the
            // name for everyone.
            Application["UName"] = "";
            // The name is only taken when the browser sends the UserName cookie; otherwise it
            // stays empty.
            HttpCookie x = Request.Cookies["UserName"];
            if (x !=null)
            {
                Application["UName"] = x["User_Name"];
            }
            // Reset to a fixed number on each new session.
            Application["VisitorCount"] = 120;
            Session["Name"] = "Guest";
        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {

        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {

        }

        protected void Application_Error(object sender, EventArgs e)
        {

        }

        protected void Session_End(object sender, EventArgs e)
        {

        }

        protected void Application_End(object sender, EventArgs e)
        {

        }
    }
}

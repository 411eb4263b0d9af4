/*
 * Prepares each new session: it copies the user name from a UserName cookie when one is sent, adds
 * one to an application-wide visitor count and sets the session name to Guest. The other events do
 * nothing.
 */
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
            // Each user's own name, kept in their session.
            Session["UName"] = "";
            HttpCookie x = Request.Cookies["UserName"];
            if (x !=null)
            {
                // A cookie that has no User_Name value gives null here, which replaces the empty
                // string set above.
                Session["UName"] = x["User_Name"];
            }
            // One more visitor with each new session.
            Application.Lock();
            // Convert.ToInt32 turns a missing entry into 0, so the first session stores 1. The
            // lock keeps sessions that start at the same time from losing an increment.
            Application["VisitorCount"] = Convert.ToInt32(Application["VisitorCount"]) + 1;
            Application.UnLock();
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

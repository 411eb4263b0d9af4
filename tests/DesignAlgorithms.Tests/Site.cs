using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

// The served site keeps worksheets' answers in static fields, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DesignAlgorithms.Tests
{
    /// <summary>
    /// Talks to the served site as the browser does: page methods, pages with a cookie, postbacks.
    /// </summary>
    internal static class Site
    {
        public const string Root = "http://127.0.0.1:8080/";
        public static readonly string Folder = System.IO.Path.GetFullPath(System.IO.Path.GetDirectoryName(new System.Uri(typeof(Site).Assembly.CodeBase).LocalPath) + "/../../../../../src/");
        private static readonly JavaScriptSerializer Json = new JavaScriptSerializer();

        // The session cookie of the user that the calls stand for; "" is a new user.
        public static string Cookie = "";

        // POSTs the parameters by name as JSON (or a JSON string as it is) to Page.aspx/Method, as this
        // user, and returns "d" (JSON unless a string).
        public static string Call(string sPage, string sMethod, object oArgs)
        {
            using (WebClient web = new WebClient())
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                web.Headers[HttpRequestHeader.Cookie] = Cookie;
                object oD = Json.Deserialize<Dictionary<string, object>>(web.UploadString(Root + sPage + ".aspx/" + sMethod, oArgs as string ?? Json.Serialize(oArgs)))["d"];
                Match mSession = Regex.Match(web.ResponseHeaders["Set-Cookie"] + "", "ASP.NET_SessionId=\\w+");
                Cookie = mSession.Success ? mSession.Value : Cookie;
                return oD as string ?? Json.Serialize(oD);
            }
        }

        // Runs fOther as a new user, with a session of its own, then goes on as the user before.
        public static void AsAnotherUser(System.Action fOther)
        {
            string sUser = Cookie;
            Cookie = "";
            fOther();
            Cookie = sUser;
        }

        public static string Get(string sPath, string sCookie = null)
        {
            using (WebClient web = new WebClient())
            {
                if (sCookie != null) web.Headers[HttpRequestHeader.Cookie] = sCookie;
                return web.DownloadString(Root + sPath);
            }
        }

        // Fetches the page, then posts its hidden fields back with the given ones.
        public static string PostBack(string sPath, Dictionary<string, string> dFields)
        {
            var values = new System.Collections.Specialized.NameValueCollection();
            foreach (Match m in Regex.Matches(Get(sPath), "<input type=\"hidden\" name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
                values[m.Groups[1].Value] = m.Groups[2].Value;
            foreach (KeyValuePair<string, string> field in dFields)
                values[field.Key] = field.Value;
            using (WebClient web = new WebClient())
            {
                return System.Text.Encoding.UTF8.GetString(web.UploadValues(Root + sPath, values));
            }
        }
    }
}

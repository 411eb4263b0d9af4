/*
 * Takes multipart file uploads and saves each accepted file into the site's UploadedFile folder.
 * The plain-text response always starts with a fixed greeting. On any exception, including a
 * rejected extension, the status becomes 500 and the exception message is appended. Files are
 * checked one at a time, so files saved before a rejected one stay on disk.
 */
using System;
using System.Web;
using System.Web.Services;
using System.IO;
using System.Text.RegularExpressions;
using System.Web.UI.WebControls;

public class AjaxFile : IHttpHandler
{

    #region IHttpHandler Members

    public void ProcessRequest(HttpContext context)//Write and read here 
    {
        context.Response.ContentType = "text/plain";
        context.Response.Write("Hello World");
        try
        {
            #region

            string filepath = HttpContext.Current.Server.MapPath("~/UploadedFile/");


            // Directory.GetFiles throws when the upload folder does not exist, which also ends in
            // the 500 branch.
            string[] files = Directory.GetFiles(filepath);

            int tot_files = files.Length;

            tot_files++;
            string sName = "";
            foreach (string i in context.Request.Files)
            {
                HttpPostedFile file = context.Request.Files[i];

                // GetFileName keeps only the last segment of the client's name, so the file is
                // saved directly in the upload folder; for example, "C:\docs\a.txt" becomes
                // "a.txt".
                string fileName = Path.GetFileName(file.FileName);

                string fileType = file.ContentType;

                if (!string.IsNullOrEmpty(fileName))
                {
                    // Only plain text such as a saved triangle: a server page kept here could be run.
                    if (!Regex.IsMatch(fileName, @"\.(txt|csv)$", RegexOptions.IgnoreCase))
                    {
                        throw new InvalidDataException("Only .txt and .csv files are taken: " + fileName);
                    }
                    string saveocation = HttpContext.Current.Server.MapPath("~/UploadedFile/") + fileName;
                    file.SaveAs(saveocation);
                }
            }
            context.Response.Write(sName);

            #endregion
        }
        catch (Exception ex)
        {
            context.Response.StatusCode = 500;
            context.Response.Write(ex.Message);
        }
    }

    public bool IsReusable
    {
        get
        {
            return false;
        }
    }

    #endregion
}

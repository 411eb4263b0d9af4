/*
 * Page code for the trigonometry calculator that only writes the current time into a label on
 * load; the three side properties hold no logic.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


public partial class TrigonometryCal : System.Web.UI.Page
{
    protected string sHypotenuse
    {
        get;
        set;
    }
    protected string sPerPandicular
    {
        get;
        set;
    }
    protected string sBase
    {
        get;
        set;
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        //Record End Time....
        DateTime dt;
        dt = DateTime.Now;
        LblDateTime.Text = dt.ToString();
    }
}

/*
 * UpdateSession calls CMaths.WriteXML and UpdateQuestion calls CMaths.WriteQuestionCountXML; the
 * load handler does nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using MathAlgoLibrary;

public partial class CommonForm : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected void UpdateSession(object sender, EventArgs e)
    {
        CMaths.WriteXML();
    }

    protected void UpdateQuestion(object sender, EventArgs e)
    {
        CMaths.WriteQuestionCountXML();
    }
}

public partial class Multiply
{
    protected global::System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected global::System.Web.UI.WebControls.Label LblDateTime;
    protected global::System.Web.UI.WebControls.Panel pnlQuestionPanel;
}

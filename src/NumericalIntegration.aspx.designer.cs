public partial class NumericalIntegration
{
    protected global::System.Web.UI.HtmlControls.HtmlInputText txtName;

    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

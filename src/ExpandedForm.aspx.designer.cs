public partial class ExpandedForm
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

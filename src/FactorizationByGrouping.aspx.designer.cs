public partial class FactorizationByGrouping
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

public partial class FactorizationWithIdentity
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

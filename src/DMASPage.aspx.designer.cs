public partial class DMASPage
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

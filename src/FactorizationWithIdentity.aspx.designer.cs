public partial class FactorizationWithIdentity
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}

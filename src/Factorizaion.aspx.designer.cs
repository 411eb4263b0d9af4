public partial class Factorizaion
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

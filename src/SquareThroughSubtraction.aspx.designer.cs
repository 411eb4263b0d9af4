public partial class SquareThroughSubtraction
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

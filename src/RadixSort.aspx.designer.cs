public partial class RadixSort
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

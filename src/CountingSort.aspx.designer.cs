public partial class CountingSort
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

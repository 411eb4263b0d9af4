public partial class SelectionSort
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

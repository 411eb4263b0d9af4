public partial class QuickSort
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

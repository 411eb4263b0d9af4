public partial class HeapSort
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

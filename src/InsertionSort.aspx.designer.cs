public partial class InsertionSort
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

public partial class HeapExtractMaxMin
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

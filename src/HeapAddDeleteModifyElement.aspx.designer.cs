public partial class HeapAddDeleteModifyElement
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

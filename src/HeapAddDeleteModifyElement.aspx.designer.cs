public partial class HeapAddDeleteModifyElement
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}

public partial class RadixSort
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}

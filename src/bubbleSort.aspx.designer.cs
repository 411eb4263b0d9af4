public partial class bubbleSort
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}

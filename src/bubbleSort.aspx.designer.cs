public partial class bubbleSort
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

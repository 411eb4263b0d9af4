public partial class bucketSort
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}

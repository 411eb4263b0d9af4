public partial class bucketSort
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

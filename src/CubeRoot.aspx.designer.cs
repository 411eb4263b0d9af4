public partial class CubeRoot
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

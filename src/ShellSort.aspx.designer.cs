public partial class ShellSort
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}

public partial class ShellSort
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}

namespace DesignAlgorithms
{
    public partial class Test
    {
        protected global::System.Web.UI.WebControls.Label LblDateTime;
    }
}

namespace DesignAlgorithms.Models.WebPages
{
    public partial class Permutation
    {
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtName;

        protected global::System.Web.UI.WebControls.Label LblDateTime;

        protected global::System.Web.UI.WebControls.TextBox txtN;

        protected global::System.Web.UI.WebControls.TextBox txtR;

        protected global::System.Web.UI.WebControls.RadioButton rdCombination;

        protected global::System.Web.UI.WebControls.RadioButton rdPermutation;

        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::System.Web.UI.WebControls.Label Label1;
    }
}

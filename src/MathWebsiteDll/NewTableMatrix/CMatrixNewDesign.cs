namespace MathWebsiteDll.NewTableMatrix
{
    /// <summary>
    /// The kind of working the matrix tables are laid out for; the rank page sets it.
    /// </summary>
    public class CMatrixNewDesign
    {
        public enum eMatrixType { Matrix, Rank }

        public static eMatrixType eMatrixtype;
    }
}

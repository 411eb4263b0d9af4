/*
 * A static Matrix or Rank mode, shared by every caller.
 */
namespace MathWebsiteDll.NewTableMatrix
{
    public class CMatrixNewDesign
    {
        public enum eMatrixType { Matrix, Rank }

        public static eMatrixType eMatrixtype;
    }
}

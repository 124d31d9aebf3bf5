/*
 * Declares the empty base class that DtCommand and DtConnection derive from.
 */
namespace PrivateSolution3.Data
{
    /// <summary>
    /// データクラスのマスタークラスです。
    /// </summary>
    public class DtObject
    {
        public DtObject()
        {
        }
    }
}

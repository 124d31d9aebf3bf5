using System.Windows.Forms;

namespace ralvenix.forwin.view.win.usercontrol
{
    /// <summary>
    /// バージョンユーザーコントロール
    /// </summary>
    /// <remarks>
    /// 作成：2011/06/17
    /// </remarks>
    public partial class ucversion : ucobject
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// 作成：2010/10/17
        /// </remarks>
        public ucversion()
        {
            // This control adds nothing beyond the designer setup and the ucobject base.
            InitializeComponent();
        }
    }
}

using System.ComponentModel;
using System.Windows.Forms;

namespace ralvenix.forwin.view.win.usercontrol
{
    public partial class ucsearchfilterrakutenauction
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private IContainer components;
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}

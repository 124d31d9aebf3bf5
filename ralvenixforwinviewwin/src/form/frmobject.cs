/*
 * A base form for showing a loading overlay, which is a transparent picture box laid over the
 * whole form. The overlay is in the form's Controls only while loading, and IsLoading reports
 * exactly that membership. The constructor builds the designer layout first and then prepares the
 * overlay, and Resize keeps the last normal-state size.
 */
using System;
using System.Windows.Forms;

namespace ralvenix.forwin.view.win.form
{
    public partial class frmobject : Form
    {
        public frmobject()
        {
            InitializeComponent();
            execinitpbt();
        }

        /// <summary>
        /// フォームクローズ時にリソースを破棄する
        /// </summary>
        private void frmobject_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This also disposes pbt, even when it is not currently in Controls.
            Dispose(true);
        }

        /// <summary>
        /// ローディング画像のサイズをフォームに合わせる
        /// </summary>
        private void frmobject_SizeChanged(object sender, EventArgs e)
        {
            pbt.Size = Size;
        }

        /// <summary>
        /// 通常表示時のフォームサイズを保持する
        /// </summary>
        private void frmobject_Resize(object sender, EventArgs e)
        {
            // Maximizing or minimizing leaves frmsize at the last restored size.
            if (WindowState == FormWindowState.Normal)
            {
                frmsize = Size;
            }
        }

        /// <summary>
        /// ローディング画像の初期化
        /// </summary>
        protected virtual void execinitpbt()
        {
            pbt.SizeMode = PictureBoxSizeMode.CenterImage;
            pbt.AllowTransparency = true;
        }

        /// <summary>
        /// ローディング表示を開始する
        /// </summary>
        protected virtual void loadingenable()
        {
            pbt.Size = Size;
            this.Controls.Add(pbt);
            pbt.BringToFront();
            this.Refresh();
            // The handler is attached only while loading, so that the overlay tracks size changes.
            // loadingdisable's new delegate targets the same method on the same form, so it
            // compares equal and detaches this one.
            this.SizeChanged += new EventHandler(frmobject_SizeChanged);
        }

        /// <summary>
        /// ローディング表示を終了する
        /// </summary>
        protected virtual void loadingdisable()
        {
            this.SizeChanged -= new EventHandler(frmobject_SizeChanged);
            this.Controls.Remove(pbt);
            this.Refresh();
        }
    }
}

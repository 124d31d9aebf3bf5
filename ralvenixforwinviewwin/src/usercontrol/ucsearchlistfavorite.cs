/*
 * Extends the search list for the case where its view model is exactly vmfavorite, an exact type
 * match that excludes subclasses. In that case it shows the favorites columns, keeps their widths
 * in the form state, and sends edited comments back. An edit in the comment column stores the
 * bound row in changedcomment and calls vm.UpFavorite. upfavoritebefore then copies that row's id
 * and comment into the view model, and upfavoriteafter clears the stored row. For any other view
 * model, only the base calls made in initvm, getitemsafter and the upfavorite hooks take effect.
 */
using System;
using System.Windows.Forms;
namespace ralvenix.forwin.view.win.usercontrol
{
    public class ucsearchlistfavorite : ucsearchlist
    {
        /// <summary>
        /// The row whose comment was edited last; it is null when no comment update is pending.
        /// </summary>
        protected System.Data.DataRow changedcomment;
        public ucsearchlistfavorite() : base()
        {
            InitializeComponent();
        }

        protected override void initvm()
        {
            base.initvm();

            if (this.vm == null)
            {
                return;
            }

            // The grid creates no columns from the table, so only designer columns given a
            // DataPropertyName are bound.
            this.dataGridView1.AutoGenerateColumns = false;

            if (typeof(viewmodel.sites.vmfavorite) == this.vm.GetType())
            {
                //お気に入り情報一覧表示するなら
                this.panel1.Visible = true;

                this.dataGridView1.RowTemplate.Height = 22;

                this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
                this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);

                //お気に入りフラグの列
                this.Column8.Visible = true;
                this.Column8.DataPropertyName = Items_Col_IsFavorite;
                // The mapping is inverted: the box shows checked when the bound favorite value is
                // false, and unchecked when it is true.
                this.Column8.TrueValue = false;
                this.Column8.FalseValue = true;

                //画像
                this.Column1.Visible = true;
                this.Column1.DataPropertyName = Items_Col_Image;
                this.Column1.Resizable = DataGridViewTriState.False;
                // Fixed at 22 pixels with resizing turned off, the same as the row height set
                // above.
                this.Column1.Width = 22;

                //商品名
                this.Column2.Visible = true;
                this.Column2.DataPropertyName = Items_Col_Name;
                this.Column2.DefaultCellStyle.WrapMode = DataGridViewTriState.NotSet;
                this.Column2.Width = 400;

                //お気に入り一覧用コメント
                this.Column9.Visible = true;
                this.Column9.DataPropertyName = Items_Col_Comment;

                //お気に入り一覧用更新日
                this.Column10.Visible = true;
                this.Column10.DataPropertyName = Items_Col_UpDate;

                //お気に入り一覧用登録日
                this.Column11.Visible = true;
                this.Column11.DataPropertyName = Items_Col_InsDate;
            }
        }

        protected override void execdeserialize(viewmodel.config.vmfrmstate vmfrm)
        {
            if (vm == null)
            {
                return;
            }

            if (typeof(viewmodel.sites.vmfavorite) == vm.GetType())
            {
                // Widths are restored from the saved form state; execserialize writes the same
                // four fields, so the two methods must change together.
                Column2.Width = vmfrm.FavoriteItemNameColumnWidth;
                Column9.Width = vmfrm.FavoriteCommentColumnWidth;
                Column10.Width = vmfrm.FavoriteUpdateColumnWidth;
                Column11.Width = vmfrm.FavoriteAdddateColumnWidth;

            }
        }

        protected override void execserialize(viewmodel.config.vmfrmstate vmfrm)
        {
            if (vm == null)
            {
                return;
            }

            if (typeof(viewmodel.sites.vmfavorite) == vm.GetType())
            {
                vmfrm.FavoriteItemNameColumnWidth = Column2.Width;
                vmfrm.FavoriteCommentColumnWidth = Column9.Width;
                vmfrm.FavoriteUpdateColumnWidth = Column10.Width;
                vmfrm.FavoriteAdddateColumnWidth = Column11.Width;

            }
        }

        /// <summary>
        /// データベースの取得処理後の処理を行います。
        /// </summary>
        /// <param name="sender"></param>
        protected override void getitemsafter(object sender, System.Data.DataTable dt)
        {
            base.getitemsafter(sender, dt);

            if (typeof(viewmodel.sites.vmfavorite) == vm.GetType())
            {
                //お気に入り情報一覧表示するなら
                if (dt == null || dt.Rows.Count <= 0)
                {
                    // A null or empty result disables the favorites panel, and any returned row
                    // enables it again.
                    panel1.Enabled = false;
                    return;
                }
                panel1.Enabled = true;
            }
        }

        protected override void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (typeof(viewmodel.sites.vmfavorite) == vm.GetType())
            {
                // Only edits in the comment column start an update; changes in other columns are
                // ignored here.
                if (e.ColumnIndex == Column9.Index)
                {

                    // The row is taken from the grid row's bound item, so it stays right after the
                    // grid is sorted by a column header.
                    changedcomment = ((System.Data.DataRowView)dataGridView1.Rows[e.RowIndex].DataBoundItem).Row;
                    // changedcomment has to be set before this call, because upfavoritebefore
                    // reads it.
                    vm.UpFavorite();
                }
            }
        }

        protected override void upfavoritebefore()
        {
            base.upfavoritebefore();

            // With no pending edit, the view model's favorite id and comment are left as they
            // were.
            if (this.changedcomment != null)
            {
                // A DBNull id or comment turns into an empty string through ToString.
                vm.Favorite_Id = this.changedcomment[Items_Col_FavoriteId].ToString();
                vm.Favorite_Comment = this.changedcomment[Items_Col_Comment].ToString();
            }
        }

        protected override void upfavoriteafter()
        {
            base.upfavoriteafter();
            // Cleared after the base step, so a later update that did not come from a comment edit
            // does not send this row again.
            this.changedcomment = null;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}

/*
 * Filter panel variant for the favorites view. When its view model is exactly vmfavorite, it shows
 * the keyword, and/or, item-name and memo inputs and fills the and/or combo from the view model.
 * initvm configures these controls, execdeserialize loads saved values into them from a
 * vmfrmstate, and execserialize writes them back. Each method does nothing for a null view model
 * or any other view-model type.
 */
using System.Data;
using System.Windows.Forms;
using ralvenix.forwin.view.win.viewmodel.config;
using ralvenix.forwin.view.win.viewmodel.sites;

namespace ralvenix.forwin.view.win.usercontrol
{
    /// <summary>
    /// 絞込み条件 お気に入り用表示フォームユーザーコントロール
    /// </summary>
    public partial class ucsearchfilterfavorite : ucsearchfilter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ucsearchfilterfavorite()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 外部データのバインドオブジェクトを初期化する
        /// </summary>
        /// <remarks>
        /// 派生クラスで初期化処理を実装します。
        /// マスターページへのバインドは
        /// base.init()の呼出し後に行ないます。
        /// </remarks>
        protected override void initvm()
        {
            // The base runs first; the favorite-specific controls are switched on only afterwards.
            base.initvm();
            // This is an exact type match: a class derived from vmfavorite would not enable these
            // controls.
            if (vm != null && vm.GetType() == typeof(vmfavorite))
            {
                //キーワード
                //有効無効
                this.checkBox1.Visible = true;
                //キーワード
                this.textBox1.Visible = true;
                //表示条件フィルタ対象
                this.checkBox1.Tag = true;
                //表示条件フィルタ対象
                this.textBox1.Tag = true;
                //AndOr
                //有効無効
                this.checkBox4.Visible = true;
                //絞込み条件
                this.comboBox1.Visible = true;
                //表示条件フィルタ対象
                this.checkBox4.Tag = true;
                //表示条件フィルタ対象
                this.comboBox1.Tag = true;
                // The combo binds straight to SiteAndOr; a null source leaves the display and
                // value members untouched.
                this.comboBox1.DataSource = vm.SiteAndOr;
                if (this.comboBox1.DataSource != null)
                {
                    // The cast assumes a DataTable whose first column holds the value and whose
                    // second holds the shown text; a table with columns value and label shows
                    // label and returns value.
                    this.comboBox1.DisplayMember = ((DataTable)this.comboBox1.DataSource).Columns[1].ColumnName;
                    this.comboBox1.ValueMember = ((DataTable)this.comboBox1.DataSource).Columns[0].ColumnName;
                }
                //商品名
                //有効無効
                this.checkBox14.Visible = true;
                //検索文字列
                this.textBox9.Visible = true;
                //表示条件フィルタ対象
                this.checkBox14.Tag = true;
                //表示条件フィルタ対象
                this.textBox9.Tag = true;

                //メモ
                //有効無効
                this.checkBox28.Visible = true;
                //検索文字列
                this.textBox17.Visible = true;
                //表示条件フィルタ対象
                this.checkBox28.Tag = true;
                //表示条件フィルタ対象
                this.textBox17.Tag = true;
            }
        }
        /// <summary>
        /// 読込（デシリアライズ）処理を行ないます。
        /// </summary>
        /// <param name="vmfrm">読込先のビュー情報</param>
        /// <remarks>
        /// 継承先で拡張実装します。
        /// vmfrmに読込処理を行ないます。
        /// </remarks>
        protected override void execdeserialize(vmfrmstate vmfrm)
        {
            // Nothing is loaded until a view model has been assigned.
            if (vm == null)
            {
                return;
            }
            // Only the favorites fields of vmfrm are read; other view-model types leave the
            // controls as they are.
            if (typeof(vmfavorite) == vm.GetType())
            {
                //キーワード
                //有効無効
                this.checkBox1.Checked = vmfrm.FavoriteKeywordEnable;
                //キーワード
                this.textBox1.Text = vmfrm.FavoriteKeyword;
                //AndOr
                //有効無効
                this.checkBox4.Checked = vmfrm.FavoriteAndOrEnable;
                //絞込み条件
                this.comboBox1.SelectedValue = vmfrm.FavoriteAndOr;
                // A saved value that matches no combo entry leaves SelectedValue null, so the
                // first entry is picked; an empty combo stays unselected.
                if (comboBox1.SelectedValue == null && comboBox1.Items.Count > 0) comboBox1.SelectedIndex = 0;
                //商品名
                //有効無効
                this.checkBox14.Checked = vmfrm.FavoriteItemNameEnable;
                //検索文字列
                this.textBox9.Text = vmfrm.FavoriteItemName;
                //メモ
                //有効無効
                this.checkBox28.Checked = vmfrm.FavoriteCommentEnable;
                //検索文字列
                this.textBox17.Text = vmfrm.FavoriteComment;
            }
        }
        /// <summary>
        /// 読込先（シリアライズ）処理を行ないます。
        /// </summary>
        /// <param name="vmfrm">読込先のビュー情報</param>
        /// <remarks>
        /// 継承先で拡張実装します。
        /// vmfrmに読込処理を行ないます。
        /// </remarks>
        protected override void execserialize(vmfrmstate vmfrm)
        {
            if (vm == null)
            {
                return;
            }
            // Mirrors execdeserialize field by field, so a field added to one method needs the
            // same field in the other. With no combo selection, FavoriteAndOr keeps whatever vmfrm
            // already held.
            if (typeof(vmfavorite) == vm.GetType())
            {
                //キーワード
                //有効無効
                vmfrm.FavoriteKeywordEnable = this.checkBox1.Checked;
                //キーワード
                vmfrm.FavoriteKeyword = this.textBox1.Text;
                //AndOr
                //有効無効
                vmfrm.FavoriteAndOrEnable = this.checkBox4.Checked;
                //絞込み条件
                if (comboBox1.SelectedValue != null) vmfrm.FavoriteAndOr = comboBox1.SelectedValue.ToString();
                //商品名
                //有効無効
                vmfrm.FavoriteItemNameEnable = this.checkBox14.Checked;
                //検索文字列
                vmfrm.FavoriteItemName = this.textBox9.Text;
                //メモ
                //有効無効
                vmfrm.FavoriteCommentEnable = this.checkBox28.Checked;
                //検索文字列
                vmfrm.FavoriteComment = this.textBox17.Text;
            }
        }
    }
}

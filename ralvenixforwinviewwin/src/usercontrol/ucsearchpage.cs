/*
 * Pager for search results: a BindingNavigator over a BindingSource filled with one empty entry
 * per result page, where the BindingSource position stands for the page number minus one. Moving
 * in the navigator sets ispagechange and asks the view model for items. getitemsbefore turns the
 * position into Items_Page, and getitemsafter resizes the page list to Items_TotalPages and moves
 * to the returned page with the change handler detached, then clears ispagechange. For favorites
 * and history views the control hides itself and creates no BindingSource, so the pager steps are
 * skipped.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ralvenix.forwin.view.win.viewmodel.config;
using ralvenix.forwin.view.win.viewmodel.sites;

namespace ralvenix.forwin.view.win.usercontrol
{
    /// <summary>
    /// 検索結果 ページネーションユーザーコントロール
    /// </summary>
    /// <remarks>
    /// 作成：2012/02/24
    /// </remarks>
    public partial class ucsearchpage : ucsearch
    {
        //フラグ
        /// <summary>
        /// ページ変更済みフラグ
        /// </summary>
        protected bool ispagechange = false;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ucsearchpage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// UIレイアウト情報
        /// </summary>
        protected vmoption vmopt;
        /// <summary>
        /// UIレイアウト情報
        /// </summary>
        public vmoption VMOpt { set { vmopt = value; } get { return vmopt; } }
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
            base.initvm();
            if (vm != null)
            {
                //レイアウト情報初期化
                this.SetLayout();
                //2010/09/24 お気に入り、表示履歴は
                //処理終了後にはじめて表示される。
                if (VM.GetType() == typeof(vmfavorite) || VM.GetType() == typeof(vmhistory))
                {
                    // No BindingSource is created on this path, so getitemsbefore and
                    // getitemsafter find it null and leave the navigator alone.
                    this.Visible = false;
                    return;
                }
                bindingNavigator1.BindingSource = new BindingSource();
                bindingNavigator1.BindingSource.CurrentChanged += new EventHandler(BindingSource_CurrentChanged);
            }
        }
        /// <summary>
        /// 問い合わせ前の処理を実装します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="caller">外部依存状態</param>
        /// <remarks>
        /// 作成：2010/09/21
        /// </remarks>
        protected override void getitemsbefore(object sender, object caller)
        {
            base.getitemsbefore(sender, caller);
            if (ispagechange && bindingNavigator1.BindingSource != null && bindingNavigator1.BindingSource.Position >= 0)
            {
                // A page move by the user wins: position 4 becomes page "5".
                vm.Items_Page = (bindingNavigator1.BindingSource.Position + 1).ToString();
            }
            else if (caller == null || caller.GetType() != typeof(ucsearchpage))
            {
                // A query started by anything other than this pager resets to no page. A call from
                // this pager without a page change keeps the current Items_Page.
                vm.Items_Page = string.Empty;
            }
        }
        /// <summary>
        /// 問い合わせ後の処理を実装します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="dt">問合せる内容</param>
        /// <remarks>
        /// 作成：2010/09/21
        /// </remarks>
        protected override void getitemsafter(object sender, DataTable dt)
        {
            base.getitemsafter(sender, dt);
            //ページ区切り
            if (bindingNavigator1.BindingSource != null)
            {
                // The handler is detached while the data source and position change, so these
                // programmatic moves do not start another query. -= removes it because delegates
                // to the same method and target compare equal.
                bindingNavigator1.BindingSource.CurrentChanged -= new EventHandler(BindingSource_CurrentChanged);
                if (bindingNavigator1.BindingSource.Count != vm.Items_TotalPages)
                {
                    // The list is rebuilt only when the page count changes; 7 total pages gives
                    // seven null entries.
                    string[] pages = new string[vm.Items_TotalPages];
                    bindingNavigator1.BindingSource.DataSource = pages;
                }
                int i = 0;
                // Items_Page "3" gives position 2. An empty or non-numeric value fails TryParse,
                // which leaves i at 0, and "0" or a negative page is clamped back to 0.
                if (int.TryParse(vm.Items_Page, out i))
                {
                    i--;
                    if (i < 0) i = 0;
                }
                bindingNavigator1.BindingSource.Position = i;
                bindingNavigator1.BindingSource.CurrentChanged += new EventHandler(BindingSource_CurrentChanged);
            }
            //処理完了
            ispagechange = false;
        }
        /// <summary>
        /// ページ部分の表示位置変更イベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">送信データ</param>
        private void BindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Mono raises CurrentChanged twice for one move; only one fetch may run at a time.
            if (vm.IsActiveGetItems) return;
            // Marks the query as a page move, so getitemsbefore reads the position and
            // getitemsafter clears the mark.
            ispagechange = true;
            vm.GetItems(this);
        }
        /// <summary>
        /// メンバ要素への、レイアウト情報適用
        /// </summary>
        /// <remarks>
        /// 作成：2012/02/29
        /// </remarks>
        public virtual void SetLayout()
        {
            // Without option data, the pager keeps its designer fonts and colors.
            if (vmopt != null)
            {
                //ページャー
                toolStripLabel1.Font = this.vmopt.ListOtherFont;
                toolStripLabel1.ForeColor = this.vmopt.ListOtherForeColor;
                bindingNavigatorPositionItem.Font = this.vmopt.ListOtherFont;
                bindingNavigatorPositionItem.ForeColor = this.vmopt.ListOtherForeColor;
                bindingNavigatorCountItem.Font = this.vmopt.ListOtherFont;
                bindingNavigatorCountItem.ForeColor = this.vmopt.ListOtherForeColor;
            }
        }
    }
}

/*
 * Shows a site's search results in a grid and turns grid clicks into events for the owner.
 * SetLayout runs after the base initvm and takes its styles from VMOpt. Each finished search
 * arrives in getitemsafter, which binds the returned table straight to the grid and refreshes the
 * remaining-time column. A click on Column8 raises ChangeHistory or ChangeFavorite with a one-row
 * list; Column1 and Column2 raise ClickItem on a single click, and the other content columns raise
 * it on a double click. When istimer is set before Load, each tick of timer1 recomputes every
 * row's remaining time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ralvenix.forwin.view.win.viewmodel.config;
using ralvenix.forwin.view.win.viewmodel.sites;

namespace ralvenix.forwin.view.win.usercontrol
{
    /// <summary>
    /// 検索結果一覧の基底クラス。グリッドと Column1..36 を持ち、サブクラスが initvm で
    /// サイトごとの列を表示して、グリッドのイベントをつなぎます。
    /// </summary>
    public partial class ucsearchlist : ucsearch
    {
        #region 定数

        /// <summary>
        /// Column names of the bound item table; rows are read by these names, as updatelimittime
        /// reads the end time with Items_Col_EndTime.
        /// </summary>
        protected const string Items_Col_Availability = "availability";
        protected const string Items_Col_Bids = "bids";
        protected const string Items_Col_BuyNowIcon = "buynowicon";
        protected const string Items_Col_CheckIcon = "checkicon";
        protected const string Items_Col_Comment = "comment";
        protected const string Items_Col_EasyPaymentIcon = "easypaymenticon";
        protected const string Items_Col_EndTime = "endtime";
        protected const string Items_Col_EnglishIcon = "englishicon";
        protected const string Items_Col_EscrowIcon = "escrowicon";
        protected const string Items_Col_FavoriteId = "favoriteid";
        protected const string Items_Col_FeaturedIcon = "featuredicon";
        protected const string Items_Col_FreeShippingIcon = "freeshippingicon";
        protected const string Items_Col_GiftIcon = "gifticon";
        protected const string Items_Col_Image = "image";
        protected const string Items_Col_InsDate = "insdate";
        protected const string Items_Col_IsFavorite = "isfavorite";
        protected const string Items_Col_IsHistory = "ishistory";
        protected const string Items_Col_Name = "name";
        protected const string Items_Col_NewIcon = "newicon";
        protected const string Items_Col_NewItemIcon = "newitemicon";
        protected const string Items_Col_PointIcon = "pointicon";
        protected const string Items_Col_Price = "price";
        protected const string Items_Col_Price1 = "price1";
        protected const string Items_Col_Price2 = "price2";
        protected const string Items_Col_Price3 = "price3";
        protected const string Items_Col_Price4 = "price4";
        protected const string Items_Col_PublicIcon = "publicicon";
        protected const string Items_Col_ReviewAverage = "reviewaverage";
        protected const string Items_Col_ReviewCount = "reviewcount";
        protected const string Items_Col_SalesRank = "salesrank";
        protected const string Items_Col_ShopName = "shopname";
        protected const string Items_Col_StartTime = "starttime";
        protected const string Items_Col_StoreIcon = "storeicon";
        protected const string Items_Col_UpDate = "update";
        protected const string Items_Col_ViewCount = "viewcount";
        protected const string Items_Col_WrappingIcon = "wrappingicon";
        protected const string Items_Col_YBankIcon = "ybankicon";

        #endregion

        #region プロパティ

        /// <summary>残り時間の列（Column19）を毎秒更新するかどうか。</summary>
        protected bool istimer = false;

        /// <summary>
        /// Display options read by SetLayout; while it is null the grid keeps its current fonts and
        /// colours.
        /// </summary>
        protected vmoption vmopt;
        public vmoption VMOpt
        {
            get { return this.vmopt; }
            set { this.vmopt = value; }
        }

        protected vmfavorite vmfav;
        public vmfavorite VMFav
        {
            get { return this.vmfav; }
            set { this.vmfav = value; }
        }

        #endregion

        #region イベント

        /// <summary>
        /// ClickEventHandler receives the clicked row; ChangeEventHandler takes a list, and the
        /// clicks handled here always pass a list of one row.
        /// </summary>
        public delegate void ClickEventHandler(DataRow dr);
        public delegate void ChangeEventHandler(List<DataRow> drs);

        /// <summary>一覧のアイテムをクリックした時。</summary>
        public event ClickEventHandler ClickItem;
        /// <summary>お気に入りの列を変更した時。</summary>
        public event ChangeEventHandler ChangeFavorite;
        /// <summary>履歴の列を変更した時。</summary>
        public event ChangeEventHandler ChangeHistory;

        #endregion

        public ucsearchlist()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The timer is switched on or off only here, from istimer, so a subclass must set istimer
        /// before the control loads; a later change neither starts nor stops timer1, although
        /// updatelimittime still checks the flag on every call.
        /// </summary>
        protected virtual void ucsearchlist_Load(object sender, EventArgs e)
        {
            this.timer1.Enabled = this.istimer;
        }

        /// <summary>
        /// Layout is applied each time the view model is initialised, after the base work, and a
        /// subclass override of SetLayout runs here as well.
        /// </summary>
        protected override void initvm()
        {
            base.initvm();
            this.SetLayout();
        }

        /// <summary>
        /// The table is bound as it is, so each grid row is backed by a DataRowView, which getrow
        /// depends on; the remaining time is filled in at once rather than waiting for the next
        /// tick.
        /// </summary>
        protected override void getitemsafter(object sender, DataTable dt)
        {
            base.getitemsafter(sender, dt);
            this.dataGridView1.DataSource = dt;
            this.updatelimittime();
        }

        /// <summary>
        /// Copies fonts and colours from vmopt onto the grid cells, headers, lines and background;
        /// with no options set it leaves the grid untouched.
        /// </summary>
        public virtual void SetLayout()
        {
            if (this.vmopt != null)
            {
                this.dataGridView1.DefaultCellStyle.Font = this.vmopt.ListDefaultCellStyleFont;
                this.dataGridView1.DefaultCellStyle.ForeColor = this.vmopt.ListDefaultCellStyleForeColor;
                this.dataGridView1.DefaultCellStyle.BackColor = this.vmopt.ListDefaultCellStyleBackColor;
                this.dataGridView1.DefaultCellStyle.SelectionForeColor = this.vmopt.ListDefaultCellStyleSelectionForeColor;
                this.dataGridView1.DefaultCellStyle.SelectionBackColor = this.vmopt.ListDefaultCellStyleSelectionBackColor;
                this.dataGridView1.ColumnHeadersDefaultCellStyle.Font = this.vmopt.ListColumnHeadersDefaultCellStyleFont;
                this.dataGridView1.GridColor = this.vmopt.ListGridColor;
                this.dataGridView1.BackgroundColor = this.vmopt.ListBackgroundColor;
            }
        }

        #region グリッドのイベント

        /// <summary>
        /// 画像がない行は画像セルの背景だけを描き、既定のエラー画像を出しません。
        /// </summary>
        protected void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have index -1 and are left to the default painting.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (!(this.dataGridView1.Columns[e.ColumnIndex] is DataGridViewImageColumn)) return;
            // Painting only the background and setting Handled stops the grid from painting its
            // own content, which for an empty image cell would be a placeholder picture.
            if (e.Value == null || e.Value == DBNull.Value)
            {
                e.PaintBackground(e.CellBounds, true);
                e.Handled = true;
            }
        }

        /// <summary>
        /// チェックボックスの変更をすぐに確定させます。
        /// </summary>
        protected void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Without this commit, a checkbox change stays in edit mode until the cell loses
            // focus, so CellValueChanged would fire late; committing here raises it right after
            // the click.
            if (this.dataGridView1.IsCurrentCellDirty)
            {
                this.dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Empty hook that subclasses can override; because of the dirty-state handler above,
        /// checkbox values reach it as soon as they are clicked.
        /// </summary>
        protected virtual void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Column8 はお気に入り（履歴一覧では履歴）の変更、画像と商品名はアイテムのクリックです。
        /// </summary>
        protected void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // getrow returns null for the header row and for rows with no DataRowView behind them,
            // such as the new-row placeholder, so clicks there are ignored.
            DataRow dr = this.getrow(e.RowIndex);
            if (dr == null) return;
            if (e.ColumnIndex == this.Column8.Index)
            {
                // Ends editing so that the checkbox value is already in the row when the handlers
                // read it.
                this.dataGridView1.EndEdit();
                List<DataRow> drs = new List<DataRow>() { dr };
                // When vm is a vmhistory the column stands for history, otherwise for favourites;
                // an event with no subscriber is not raised.
                if (this.vm is vmhistory)
                {
                    if (this.ChangeHistory != null) this.ChangeHistory(drs);
                }
                else if (this.ChangeFavorite != null)
                {
                    this.ChangeFavorite(drs);
                }
            }
            else if (e.ColumnIndex == this.Column1.Index || e.ColumnIndex == this.Column2.Index)
            {
                if (this.ClickItem != null) this.ClickItem(dr);
            }
        }

        protected void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRow dr = this.getrow(e.RowIndex);
            // Column8 and Column9 ignore double clicks.
            if (dr == null || e.ColumnIndex == this.Column8.Index || e.ColumnIndex == this.Column9.Index) return;
            // Column1 and Column2 already raise ClickItem from CellContentClick, so they are left
            // out here to avoid opening the same item twice.
            if (e.ColumnIndex != this.Column1.Index && e.ColumnIndex != this.Column2.Index && this.ClickItem != null) this.ClickItem(dr);
        }

        #endregion

        /// <summary>
        /// Maps a grid row index to its bound DataRow and returns null when the index is out of
        /// range or the row has no DataRowView.
        /// </summary>
        protected DataRow getrow(int rowindex)
        {
            if (rowindex < 0 || rowindex >= this.dataGridView1.Rows.Count) return null;
            DataRowView drv = this.dataGridView1.Rows[rowindex].DataBoundItem as DataRowView;
            return (drv == null) ? null : drv.Row;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.updatelimittime();
        }

        /// <summary>
        /// 終了日時から残り時間を計算して Column19 に表示します。
        /// </summary>
        protected void updatelimittime()
        {
            // Does nothing unless timer mode is on and Column19 is visible, so lists without the
            // remaining-time column skip the work even when getitemsafter calls this.
            if (!this.istimer || !this.Column19.Visible) return;
            // The clock is read once for the whole pass, so every row is measured against the same
            // moment.
            DateTime now = DateTime.Now;
            foreach (DataGridViewRow row in this.dataGridView1.Rows)
            {
                DataRow dr = this.getrow(row.Index);
                DateTime end;
                // Unbound rows and end times that do not parse as dates show "-".
                if (dr == null || !DateTime.TryParse(dr[Items_Col_EndTime].ToString(), out end))
                {
                    row.Cells[this.Column19.Index].Value = "-";
                    continue;
                }
                TimeSpan ts = end - now;
                // Example: with 1 day, 2 h, 3 min and 4 s left, the text is 1日02:03:04; an end
                // time already reached or passed shows 終了. Days are not padded, so 12 days show as
                // 12日.
                row.Cells[this.Column19.Index].Value = (ts <= TimeSpan.Zero) ? "終了" : string.Format("{0}日{1:00}:{2:00}:{3:00}", ts.Days, ts.Hours, ts.Minutes, ts.Seconds);
            }
        }
    }
}

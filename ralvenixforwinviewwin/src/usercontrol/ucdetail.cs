/*
 * Hosts a docked WebBrowser that shows one item page, plus a context menu of actions on that item.
 * Setting NavigateUrl starts navigation and stores the URL that the favorite and search menu
 * handlers use to look up the item's row through the inherited vm. Favorite toggles and page views
 * go out as one-row lists through ChangeFavorite and ChangeHistory. Search items raise one of
 * eight keyword events carrying the item name, and the control itself runs no search. The favorite
 * and search actions do nothing when vm is null or finds no row for the URL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ralvenix.forwin.view.win.viewmodel.sites;

namespace ralvenix.forwin.view.win.usercontrol
{
    /// <summary>
    /// 商品ページ表示。WebBrowser で商品ページを開き、タブのメニューからお気に入りの追加・削除、
    /// 商品名での検索、ページを閉じる操作を行います。表示したページは履歴に渡します。
    /// </summary>
    public class ucdetail : ucsearch
    {
        #region 定数

        /// <summary>
        /// Column names read and written on the rows returned by vm.GetItemRow.
        /// </summary>
        protected const string Items_Col_IsFavorite = "isfavorite";
        protected const string Items_Col_Name = "name";

        #endregion

        #region イベント

        public delegate void WebBrowserEventHandler(object sender);
        /// <summary>
        /// Each raise in this class passes a new list holding exactly one row.
        /// </summary>
        public delegate void ChangeEventHandler(List<DataRow> drs);
        public delegate void SearchEventHandler(string keyword);

        public event WebBrowserEventHandler DocumentCompleted;
        public event ChangeEventHandler ChangeFavorite;
        public event ChangeEventHandler ChangeHistory;
        public event SearchEventHandler SearchAll;
        public event SearchEventHandler SearchAmazonJp;
        public event SearchEventHandler SearchYahoo;
        public event SearchEventHandler SearchYahooAuction;
        public event SearchEventHandler SearchRakuten;
        public event SearchEventHandler SearchRakutenAuction;
        public event SearchEventHandler SearchFavorite;
        public event SearchEventHandler SearchHistory;

        #endregion

        #region プロパティ

        public string ItemId { get; set; }

        protected string navigateurl = string.Empty;
        /// <summary>
        /// 設定すると商品ページを開き、表示した商品を履歴に渡します。
        /// </summary>
        public string NavigateUrl
        {
            get { return this.navigateurl; }
            set
            {
                // The value is stored before the empty check, so null or empty still replaces the
                // URL the menu handlers look up, though no navigation starts.
                this.navigateurl = value;
                if (string.IsNullOrEmpty(value)) return;
                this.webBrowser1.Navigate(value);
                // Navigate returns before the page loads, so history is raised at request time,
                // even for a page that later fails to load.
                DataRow dr = (this.vm == null) ? null : this.vm.GetItemRow(value);
                // The item row's ishistory is always true, so the history records the view.
                if (dr != null && this.ChangeHistory != null) this.ChangeHistory(new List<DataRow>() { dr });
            }
        }

        public vmfavorite VMFav { get; set; }

        /// <summary>
        /// contextMenuStrip1 is not attached to this control or the browser here; callers reach it
        /// only through this property.
        /// </summary>
        public ContextMenuStrip Menu
        {
            get { return this.contextMenuStrip1; }
        }

        #endregion

        public ucdetail()
            : base()
        {
            InitializeComponent();
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Passes the browser, not this control, as sender; WebBrowser can raise this more than
            // once per navigation when a page has frames.
            if (this.DocumentCompleted != null) this.DocumentCompleted(this.webBrowser1);
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Recomputed on every opening because the click handler changes the row but never sets
            // Checked.
            this.favoriteToolStripMenuItem.Checked = this.vm != null && this.vm.IsFavorite(this.navigateurl);
        }

        private void favoriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow dr = (this.vm == null) ? null : this.vm.GetItemRow(this.navigateurl);
            if (dr == null) return;
            // The new value inverts vm.IsFavorite, not the row's own column: when the item is a
            // favorite, false is written and ChangeFavorite receives that row.
            dr[Items_Col_IsFavorite] = !this.vm.IsFavorite(this.navigateurl);
            if (this.ChangeFavorite != null) this.ChangeFavorite(new List<DataRow>() { dr });
        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow dr = (this.vm == null) ? null : this.vm.GetItemRow(this.navigateurl);
            if (dr == null) return;
            // The item name becomes the search keyword for whichever event is chosen below.
            string keyword = dr[Items_Col_Name].ToString();
            SearchEventHandler handler = null;
            // All eight search items share this handler; sender is matched by reference to pick
            // the event, and an unmatched sender or an event with no subscriber raises nothing.
            if (sender == this.searchAllToolStripMenuItem) handler = this.SearchAll;
            else if (sender == this.searchAmazonJpToolStripMenuItem) handler = this.SearchAmazonJp;
            else if (sender == this.searchYahooToolStripMenuItem) handler = this.SearchYahoo;
            else if (sender == this.searchYahooAuctionToolStripMenuItem) handler = this.SearchYahooAuction;
            else if (sender == this.searchRakutenToolStripMenuItem) handler = this.SearchRakuten;
            else if (sender == this.searchRakutenAuctionToolStripMenuItem) handler = this.SearchRakutenAuction;
            else if (sender == this.searchFavoriteToolStripMenuItem) handler = this.SearchFavorite;
            else if (sender == this.searchHistoryToolStripMenuItem) handler = this.SearchHistory;
            if (handler != null) handler(keyword);
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the whole hosting form, not only this control, and does nothing when the
            // control is not on a form.
            Form frm = this.FindForm();
            if (frm != null) frm.Close();
        }

        #region コンポーネント デザイナで生成されたコード

        private System.ComponentModel.IContainer components = null;
        private WebBrowser webBrowser1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem favoriteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem searchAllToolStripMenuItem;
        private ToolStripMenuItem searchAmazonJpToolStripMenuItem;
        private ToolStripMenuItem searchYahooToolStripMenuItem;
        private ToolStripMenuItem searchRakutenToolStripMenuItem;
        private ToolStripMenuItem searchYahooAuctionToolStripMenuItem;
        private ToolStripMenuItem searchRakutenAuctionToolStripMenuItem;
        private ToolStripMenuItem searchFavoriteToolStripMenuItem;
        private ToolStripMenuItem searchHistoryToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem closeToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components is the container contextMenuStrip1 was created with, so the menu is
                // disposed here; webBrowser1 is disposed with the child controls in base.Dispose.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Menu order differs from field order, with the Rakuten market item placed before the
        /// Yahoo! auction item; script errors in loaded pages are suppressed instead of shown as
        /// dialogs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.webBrowser1 = new WebBrowser();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.favoriteToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.searchAllToolStripMenuItem = new ToolStripMenuItem();
            this.searchAmazonJpToolStripMenuItem = new ToolStripMenuItem();
            this.searchYahooToolStripMenuItem = new ToolStripMenuItem();
            this.searchRakutenToolStripMenuItem = new ToolStripMenuItem();
            this.searchYahooAuctionToolStripMenuItem = new ToolStripMenuItem();
            this.searchRakutenAuctionToolStripMenuItem = new ToolStripMenuItem();
            this.searchFavoriteToolStripMenuItem = new ToolStripMenuItem();
            this.searchHistoryToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.closeToolStripMenuItem = new ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.favoriteToolStripMenuItem,
            this.toolStripSeparator1,
            this.searchAllToolStripMenuItem,
            this.searchAmazonJpToolStripMenuItem,
            this.searchYahooToolStripMenuItem,
            this.searchRakutenToolStripMenuItem,
            this.searchYahooAuctionToolStripMenuItem,
            this.searchRakutenAuctionToolStripMenuItem,
            this.searchFavoriteToolStripMenuItem,
            this.searchHistoryToolStripMenuItem,
            this.toolStripSeparator2,
            this.closeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.favoriteToolStripMenuItem.Name = "favoriteToolStripMenuItem";
            this.favoriteToolStripMenuItem.Text = "お気に入り";
            this.favoriteToolStripMenuItem.Image = global::ralvenix.forwin.view.win.Properties.Resources.favorite_16;
            this.favoriteToolStripMenuItem.Click += new EventHandler(this.favoriteToolStripMenuItem_Click);
            this.searchAllToolStripMenuItem.Name = "searchAllToolStripMenuItem";
            this.searchAllToolStripMenuItem.Text = "商品名を全サイトで検索";
            this.searchAllToolStripMenuItem.Click += new EventHandler(this.searchToolStripMenuItem_Click);
            this.searchAmazonJpToolStripMenuItem.Name = "searchAmazonJpToolStripMenuItem";
            this.searchAmazonJpToolStripMenuItem.Text = "商品名をAmazonで検索";
            this.searchAmazonJpToolStripMenuItem.Click += new EventHandler(this.searchToolStripMenuItem_Click);
            this.searchYahooToolStripMenuItem.Name = "searchYahooToolStripMenuItem";
            this.searchYahooToolStripMenuItem.Text = "商品名をYahoo!ショッピングで検索";
            this.searchYahooToolStripMenuItem.Click += new EventHandler(this.searchToolStripMenuItem_Click);
            this.searchRakutenToolStripMenuItem.Name = "searchRakutenToolStripMenuItem";
            this.searchRakutenToolStripMenuItem.Text = "商品名を楽天市場で検索";
            this.searchRakutenToolStripMenuItem.Click += new EventHandler(this.searchToolStripMenuItem_Click);
            this.searchYahooAuctionToolStripMenuItem.Name = "searchYahooAuctionToolStripMenuItem";
            this.searchYahooAuctionToolStripMenuItem.Text = "商品名をYahoo!オークションで検索";
            this.searchYahooAuctionToolStripMenuItem.Click += new EventHandler(this.searchToolStripMenuItem_Click);
            this.searchRakutenAuctionToolStripMenuItem.Name = "searchRakutenAuctionToolStripMenuItem";
            this.searchRakutenAuctionToolStripMenuItem.Text = "商品名を楽天オークションで検索";
            this.searchRakutenAuctionToolStripMenuItem.Click += new EventHandler(this.searchToolStripMenuItem_Click);
            this.searchFavoriteToolStripMenuItem.Name = "searchFavoriteToolStripMenuItem";
            this.searchFavoriteToolStripMenuItem.Text = "商品名をお気に入りで検索";
            this.searchFavoriteToolStripMenuItem.Click += new EventHandler(this.searchToolStripMenuItem_Click);
            this.searchHistoryToolStripMenuItem.Name = "searchHistoryToolStripMenuItem";
            this.searchHistoryToolStripMenuItem.Text = "商品名を閲覧履歴で検索";
            this.searchHistoryToolStripMenuItem.Image = global::ralvenix.forwin.view.win.Properties.Resources.history_16;
            this.searchHistoryToolStripMenuItem.Click += new EventHandler(this.searchToolStripMenuItem_Click);
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Text = "閉じる";
            this.closeToolStripMenuItem.Click += new EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // ucdetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Name = "ucdetail";
            this.Size = new System.Drawing.Size(284, 262);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

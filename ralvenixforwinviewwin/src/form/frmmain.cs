/*
 * Declares part of the main form: protected state that records changed favorite and history rows,
 * whether a search ran, whether the form closed after a backup-and-import, and the last clicked
 * item and closed form, plus column-name constants for item rows and the private control fields of
 * the form's layout. The controls come in seven matching sets, one per ucsearchlist type, each
 * holding a category, filter, list, sort and count user control, with fourteen ucsearchpage
 * controls between them. Derived forms see only the protected state and constants, because every
 * control field is private to this class. The Dispose override releases the component container
 * before handing off to the base form.
 */
using System.Data;
using System.Windows.Forms;

using ralvenix.forwin.view.win.usercontrol;

namespace ralvenix.forwin.view.win.form
{
    /// <summary>
    /// メイン画面。
    /// </summary>
	public partial class frmmain : frmobject
    {
        #region Instance Variables

        //---------------------------------------------------------------------
        /// <summary>お気に入りのアイテムを変更する。</summary>
        protected DataRow changedfavorite = null;
        /// <summary>履歴のアイテムを変更する。</summary>
        protected DataRow changedhistory = null;
        /// <summary>アイテム（お気に入り）が変更されたかどうか。</summary>
        protected bool ischangefavorite = false;
        /// <summary>アイテム（履歴）が変更されたかどうか。</summary>
        protected bool ischangehistory = false;

        //---------------------------------------------------------------------
        /// <summary>検索を実行したかどうか。</summary>
        protected bool isexecsearch = false;
        /// <summary>バックアップ後にインポートして画面をクローズしたかどうか。</summary>
        protected bool isimportclose = false;

        //---------------------------------------------------------------------
        /// <summary>クリックしたアイテム。</summary>
        protected DataRow clickeditem = null;
        /// <summary>クローズした画面。</summary>
        protected Form closedfrm = null;

        #endregion

        #region Const

        //---------------------------------------------------------------------
        // 検索アイテム。

        /// <summary>お気に入りのアイテムＩＤ。</summary>
        protected const string Items_Col_FavoriteId = "favoriteid";
        /// <summary>履歴のアイテムＩＤ。</summary>
        protected const string Items_Col_HistoryId = "historyid";
        /// <summary>アイテムＩＤ。</summary>
        protected const string Items_Col_ItemId = "itemid";
        /// <summary>名称。</summary>
        protected const string Items_Col_Name = "name";
        /// <summary>お気に入り画像を表示しているかどうか。</summary>
        protected const string Items_Col_IsFavorite = "isfavorite";
        /// <summary>履歴。</summary>
        protected const string Items_Col_IsHistory = "ishistory";
        /// <summary>サイトＩＤ。</summary>
        protected const string Items_Col_SiteId = "siteid";

        #endregion

        #region	Windows Form Designer generated code
        
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Top-level strips of the window; they are private, so a derived form cannot add menu
        /// items or status labels through these fields and must reach them through the form's
        /// Controls collection instead.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// A Splitter only resizes a control docked to the same edge, so the docking order of the
        /// panels around splitter1 decides which of them it drags at run time.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// File menu items; the export and import items that also belong to this menu are declared
        /// much further down, with toolStripSeparator3 and toolStripSeparator4.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileCloseToolStripMenuItem;
        /// <summary>
        /// Search menu items, one per list type declared below; the items for the auction and
        /// history lists are declared later, each next to its own set of controls rather than here.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchAmazonJpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchYahooToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchRakutenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchFavoriteToolStripMenuItem;
        /// <summary>
        /// Item menu entries: closing one or all items, then arrangement commands, with
        /// toolStripSeparator1 between the two groups.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem itemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemCloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemCloseAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem itemCascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemTileHorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemTileVerticalToolStripMenuItem;
        /// <summary>
        /// Tool and help menu items; the site, contact and version-site items of the help group are
        /// declared later in the list.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolOptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpVersionToolStripMenuItem;
        /// <summary>
        /// panel3 and ucsearchkeyword1 form the single keyword input, which is shared by every list
        /// type rather than repeated in each set.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        private ralvenix.forwin.view.win.usercontrol.ucsearchkeyword ucsearchkeyword1;
        /// <summary>
        /// tabControl1 and its first four pages hold the first four list sets; tabPage5 to tabPage7
        /// are declared later, so the field order does not follow the tab order.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// ImageList and ToolTip are components, not controls, so they are not in the form's
        /// Controls collection and the base Dispose does not reach them through it; they are
        /// released only if registered in components.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// tabControl2 is a second, separate tab control; none of the seven tab page fields shows
        /// which of the two tab controls owns it.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl2;
        /// <summary>
        /// First set, built around ucsearchlistamazonjp: category, filter, list, page and sort
        /// controls, with header labels and picture boxes in their own panels and splitters between
        /// the sections.
        /// </summary>
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Panel panel5;
        private ralvenix.forwin.view.win.usercontrol.ucsearchcategory ucsearchcategory1;
        private System.Windows.Forms.Label label2;
        private ralvenix.forwin.view.win.usercontrol.ucsearchfilteramazonjp ucsearchfilter1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Splitter splitter3;
        private System.Windows.Forms.Label label3;
        private ralvenix.forwin.view.win.usercontrol.ucsearchlistamazonjp ucsearchlist1;
        private ralvenix.forwin.view.win.usercontrol.ucsearchpage ucsearchpage1;
        private ralvenix.forwin.view.win.usercontrol.ucsearchsort ucsearchsort1;
        /// <summary>
        /// One ToolTip instance serves any number of controls, because the text is stored per
        /// control, so a single field is enough for the whole form.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// panel20 to panel22 each sit next to a PictureBox; picture boxes continue numbering into
        /// the later sets, and their numbers do not match the set numbers.
        /// </summary>
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.PictureBox pictureBox4;
        /// <summary>
        /// Second set, built around ucsearchlistyahoo and ucsearchfilteryahoo, in the same shape as
        /// the first: list, page and sort, then category and filter sections split by splitters.
        /// </summary>
        private System.Windows.Forms.Panel panel13;
        private ralvenix.forwin.view.win.usercontrol.ucsearchlistyahoo ucsearchlist2;
        private ralvenix.forwin.view.win.usercontrol.ucsearchpage ucsearchpage2;
        private ralvenix.forwin.view.win.usercontrol.ucsearchsort ucsearchsort2;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Splitter splitter5;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private ralvenix.forwin.view.win.usercontrol.ucsearchcategory ucsearchcategory2;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Splitter splitter4;
        private System.Windows.Forms.Panel panel11;
        private ralvenix.forwin.view.win.usercontrol.ucsearchfilteryahoo ucsearchfilter2;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Third set, built around ucsearchlistrakuten and ucsearchfilterrakuten, laid out the same
        /// way as the two before it.
        /// </summary>
        private System.Windows.Forms.Panel panel23;
        private ralvenix.forwin.view.win.usercontrol.ucsearchlistrakuten ucsearchlist3;
        private ralvenix.forwin.view.win.usercontrol.ucsearchpage ucsearchpage3;
        private ralvenix.forwin.view.win.usercontrol.ucsearchsort ucsearchsort3;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Splitter splitter7;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private ralvenix.forwin.view.win.usercontrol.ucsearchcategory ucsearchcategory3;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Splitter splitter6;
        private System.Windows.Forms.Panel panel18;
        private ralvenix.forwin.view.win.usercontrol.ucsearchfilterrakuten ucsearchfilter3;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Fourth set, built around ucsearchlistfavorite and ucsearchfilterfavorite; its rows are
        /// the ones the changedfavorite and ischangefavorite fields refer to.
        /// </summary>
        private System.Windows.Forms.Panel panel30;
        private ralvenix.forwin.view.win.usercontrol.ucsearchlistfavorite ucsearchlist4;
        private ralvenix.forwin.view.win.usercontrol.ucsearchpage ucsearchpage4;
        private ralvenix.forwin.view.win.usercontrol.ucsearchsort ucsearchsort4;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Splitter splitter9;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel26;
        private ralvenix.forwin.view.win.usercontrol.ucsearchcategory ucsearchcategory4;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Splitter splitter8;
        private System.Windows.Forms.Panel panel28;
        private ralvenix.forwin.view.win.usercontrol.ucsearchfilterfavorite ucsearchfilter4;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Count controls for the first four sets are declared together here, after those sets;
        /// sets five to seven declare their own count control next to their list and sort.
        /// </summary>
        private ralvenix.forwin.view.win.usercontrol.ucsearchcount ucsearchcount1;
        private ralvenix.forwin.view.win.usercontrol.ucsearchcount ucsearchcount2;
        private ralvenix.forwin.view.win.usercontrol.ucsearchcount ucsearchcount3;
        private ralvenix.forwin.view.win.usercontrol.ucsearchcount ucsearchcount4;
        /// <summary>
        /// Help-related menu items and the status-bar label; a ToolStripStatusLabel can only be
        /// shown inside a tool strip such as statusStrip1, not placed on the form directly.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem helpSiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel versionCheckToolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem contactSiteToolStripMenuItem;
        /// <summary>
        /// toolStripSeparator2 is one of four separators; each is only a divider line and takes no
        /// part in handling clicks.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Fifth set, the first added on its own tab page, built around ucsearchlistyahooauction
        /// and ucsearchfilteryahooauction, with its count control kept inside the set.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panel37;
        private ralvenix.forwin.view.win.usercontrol.ucsearchlistyahooauction ucsearchlist5;
        private ralvenix.forwin.view.win.usercontrol.ucsearchpage ucsearchpage5;
        private ralvenix.forwin.view.win.usercontrol.ucsearchcount ucsearchcount5;
        private ralvenix.forwin.view.win.usercontrol.ucsearchsort ucsearchsort5;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Splitter splitter11;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panel33;
        private ralvenix.forwin.view.win.usercontrol.ucsearchcategory ucsearchcategory5;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Splitter splitter10;
        private System.Windows.Forms.Panel panel35;
        private ralvenix.forwin.view.win.usercontrol.ucsearchfilteryahooauction ucsearchfilter5;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Menu entry for the fifth list type, declared after its controls rather than with the
        /// other search menu items at the top.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem searchYahooAuctionToolStripMenuItem;
        /// <summary>
        /// ucsearchlog1 is the only log control on the form, and it is declared apart from any
        /// single set, with its own panel and splitter.
        /// </summary>
        private System.Windows.Forms.Panel panel39;
        private ralvenix.forwin.view.win.usercontrol.ucsearchlog ucsearchlog1;
        private System.Windows.Forms.Splitter splitter12;
        /// <summary>
        /// Sixth set, on tabPage6, built around ucsearchlistrakutenauction and
        /// ucsearchfilterrakutenauction, again with its count control inside the set.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Panel panel45;
        private ralvenix.forwin.view.win.usercontrol.ucsearchlistrakutenauction ucsearchlist6;
        private ralvenix.forwin.view.win.usercontrol.ucsearchpage ucsearchpage6;
        private ralvenix.forwin.view.win.usercontrol.ucsearchcount ucsearchcount6;
        private ralvenix.forwin.view.win.usercontrol.ucsearchsort ucsearchsort6;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Splitter splitter14;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Panel panel41;
        private ralvenix.forwin.view.win.usercontrol.ucsearchcategory ucsearchcategory6;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Splitter splitter13;
        private System.Windows.Forms.Panel panel43;
        private ralvenix.forwin.view.win.usercontrol.ucsearchfilterrakutenauction ucsearchfilter6;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Menu entry for the sixth list type, declared after its controls in the same way as the
        /// fifth.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem searchRakutenAuctionToolStripMenuItem;
        /// <summary>
        /// ucsearchpage7 to ucsearchpage12, together with ucsearchpage13 and ucsearchpage14, make
        /// fourteen page controls in all, twice the number of list controls.
        /// </summary>
        private ralvenix.forwin.view.win.usercontrol.ucsearchpage ucsearchpage7;
        private ralvenix.forwin.view.win.usercontrol.ucsearchpage ucsearchpage8;
        private ralvenix.forwin.view.win.usercontrol.ucsearchpage ucsearchpage9;
        private ralvenix.forwin.view.win.usercontrol.ucsearchpage ucsearchpage10;
        private ralvenix.forwin.view.win.usercontrol.ucsearchpage ucsearchpage11;
        private ralvenix.forwin.view.win.usercontrol.ucsearchpage ucsearchpage12;
        /// <summary>
        /// Another help-area menu item, separate from helpSiteToolStripMenuItem and
        /// helpVersionToolStripMenuItem declared earlier.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem versionSiteToolStripMenuItem;
        /// <summary>
        /// Seventh set, on tabPage7; its panels and splitters are declared before the user
        /// controls, unlike the earlier sets.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Splitter splitter15;
        private System.Windows.Forms.Panel panel50;
        private System.Windows.Forms.Panel panel51;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Splitter splitter16;
        private System.Windows.Forms.Panel panel52;
        private System.Windows.Forms.Panel panel53;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// User controls of the seventh set, built around ucsearchlisthistory and
        /// ucsearchfilterhistory; its rows are the ones changedhistory and ischangehistory refer
        /// to, and it is the only set whose two page controls are declared side by side.
        /// </summary>
        private ralvenix.forwin.view.win.usercontrol.ucsearchcategory ucsearchcategory7;
        private ralvenix.forwin.view.win.usercontrol.ucsearchfilterhistory ucsearchfilter7;
        private ralvenix.forwin.view.win.usercontrol.ucsearchpage ucsearchpage14;
        private ralvenix.forwin.view.win.usercontrol.ucsearchpage ucsearchpage13;
        private ralvenix.forwin.view.win.usercontrol.ucsearchcount ucsearchcount7;
        private ralvenix.forwin.view.win.usercontrol.ucsearchsort ucsearchsort7;
        private ralvenix.forwin.view.win.usercontrol.ucsearchlisthistory ucsearchlist7;
        /// <summary>
        /// Menu entry for the history list, declared last among the search items.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem searchHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Export and import items for the File menu; isimportclose records the case where the form
        /// closed after an import.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem fileExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

        /// <summary>
        /// Standard WinForms dispose override: the finalizer path passes false, and the explicit
        /// Dispose or Close path passes true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are touched only when disposing is true, because during finalization
            // they may already be finalized; components stays null when nothing was registered
            // with it, so the null check prevents a NullReferenceException.
            if (disposing && components != null)
            {
                // Disposes every component registered with the container, such as an ImageList or
                // ToolTip, which the base class would not otherwise release.
                components.Dispose();
            }
            // Runs on both paths, whatever disposing is; the base Form disposes the child controls
            // in its Controls collection and releases the window handle, so it is called last,
            // after the container.
            base.Dispose(disposing);
        }
		#endregion
    }
}

/*
 * Exposes window placement, panel sizes, the selected tab index, grid column widths, the shared
 * keyword with its history, and per-prefix search filters, all held by the one mdlfrmstate in the
 * frmstate field. That field is assigned only by initmdl, which builds it with the parameterless
 * constructor. Saving, exporting and importing each hand off to a single model call. Export and
 * import then copy the model's IsSuccess and Msg into the inherited issuccess and msg members for
 * the caller to read.
 */
using System.Drawing;
using System.Collections.Specialized;
using ralvenix.forwin.view.win.model.config.frmstate;
namespace ralvenix.forwin.view.win.viewmodel.config
{
    /// <summary>
    /// View-model over one mdlfrmstate: every property reads and writes straight through to that
    /// model, so nothing here caches, validates or copies, and a value set here is the value the
    /// model will save or export.
    /// </summary>
    public class vmfrmstate : vmconfig
    {
        /// <summary>
        /// Created only in initmdl; any property touched before initmdl has run throws a
        /// NullReferenceException, because no getter or setter checks for null.
        /// </summary>
        mdlfrmstate frmstate;
        #region プロパティ
        /// <summary>
        /// ウインドウ状態
        /// </summary>
        public System.Windows.Forms.FormWindowState WindowState
        {
            // Stored as the Windows Forms enum unchanged, so the form can assign it back directly
            // when restoring.
            get { return this.frmstate.WindowState; }
            // The setter assigns without comparing against the current value, so setting Maximized
            // twice in a row is just two plain writes; no event or notification is raised from
            // this class.
            set { this.frmstate.WindowState = value; }
        }

        /// <summary>
        /// WindowStateがNormalの時の、ウインドウサイズ
        /// </summary>
        public Size FormSize
        {
            // Per its own summary this holds the size for the Normal state only; the form should
            // set it only while WindowState is Normal, otherwise a maximized or minimized size
            // would be saved as the restore size.
            get { return this.frmstate.FormSize; }
            // Size is a value type, so the Size passed in is copied on assignment; changing the
            // caller's variable afterwards cannot alter the value handed to the model.
            set { this.frmstate.FormSize = value; }
        }

        /// <summary>
        /// サイトタブのサイズ
        /// </summary>
        public Size SiteTabPanelSize
        {
            // Because Size is a struct, SiteTabPanelSize.Width = 300 does not compile against this
            // property; build a whole value instead, for example new Size(300,
            // SiteTabPanelSize.Height), and assign it through the setter.
            get { return this.frmstate.SiteTabPanelSize; }
            // Assigning Size.Empty, which is 0 by 0, goes through like any other size; this class
            // has no notion of an unset panel size.
            set { this.frmstate.SiteTabPanelSize = value; }
        }

        /// <summary>
        /// ログパネルのサイズ
        /// </summary>
        public Size LogPanelSize
        {
            // The log panel size is returned exactly as the model holds it, negative components
            // included if one was stored; nothing here clamps it to the screen or to FormSize.
            get { return this.frmstate.LogPanelSize; }
            // This setter has no relation to FormSize, so a log panel size larger than the stored
            // form size is passed on as given.
            set { this.frmstate.LogPanelSize = value; }
        }

        /// <summary>
        /// Index of the selected site tab; nothing here checks it against the tab count, so a saved
        /// index larger than the number of tabs reaches the form as stored.
        /// </summary>
        public int SiteTabControlSelectedIndex
        {
            // Returned unchanged from the model; no range check is made on read or on write.
            get { return this.frmstate.SiteTabControlSelectedIndex; }
            // A value of -1, which a Windows Forms TabControl reports when no tab is selected, is
            // written here as readily as 0 or 3.
            set { this.frmstate.SiteTabControlSelectedIndex = value; }
        }

        /// <summary>
        /// Amazon.co.jpパネルのサイズ
        /// </summary>
        public Size AmazonJpPanelSize
        {
            // The Amzon spelling is part of the property and model member names; renaming one side
            // alone breaks the pass-through.
            get { return this.frmstate.AmazonJpPanelSize; }
            // The panel size and the filter panel size for each prefix are separate members, so
            // assigning AmazonJpPanelSize leaves AmazonJpFilterPanelSize exactly as it was.
            set { this.frmstate.AmazonJpPanelSize = value; }
        }

        /// <summary>
        /// Amazon.co.jpフィルターパネルのサイズ
        /// </summary>
        public Size AmazonJpFilterPanelSize
        {
            get { return this.frmstate.AmazonJpFilterPanelSize; }
            // Written independently of AmazonJpPanelSize; nothing here keeps the two sizes adding
            // up to any total.
            set { this.frmstate.AmazonJpFilterPanelSize = value; }
        }

        /// <summary>
        /// Yahooパネルのサイズ
        /// </summary>
        public Size YahooPanelSize
        {
            // The Yahoo and YahooAuction prefixes each get their own panel and filter panel sizes,
            // four members in all, so their layouts are stored and restored independently.
            get { return this.frmstate.YahooPanelSize; }
            set { this.frmstate.YahooPanelSize = value; }
        }

        /// <summary>
        /// Yahooフィルターパネルのサイズ
        /// </summary>
        public Size YahooFilterPanelSize
        {
            // The Yahoo and YahooAuction filter panel sizes are different members, so copying one
            // layout to the other takes two explicit assignments.
            get { return this.frmstate.YahooFilterPanelSize; }
            set { this.frmstate.YahooFilterPanelSize = value; }
        }

        /// <summary>
        /// Yahooオークションパネルのサイズ
        /// </summary>
        public Size YahooAuctionPanelSize
        {
            // Kept separate from YahooPanelSize even though both hold a Size, so mixing up the two
            // names compiles without error and only shows at run time.
            get { return this.frmstate.YahooAuctionPanelSize; }
            set { this.frmstate.YahooAuctionPanelSize = value; }
        }

        /// <summary>
        /// Yahooオークションフィルターパネルのサイズ
        /// </summary>
        public Size YahooAuctionFilterPanelSize
        {
            get { return this.frmstate.YahooAuctionFilterPanelSize; }
            set { this.frmstate.YahooAuctionFilterPanelSize = value; }
        }

        /// <summary>
        /// 楽天市場パネルのサイズ
        /// </summary>
        public Size RakutenPanelSize
        {
            // The Rakuten and RakutenAuction prefixes repeat the same arrangement, four more
            // independent Size members through RakutenAuctionFilterPanelSize.
            get { return this.frmstate.RakutenPanelSize; }
            set { this.frmstate.RakutenPanelSize = value; }
        }

        /// <summary>
        /// 楽天市場フィルターパネルのサイズ
        /// </summary>
        public Size RakutenFilterPanelSize
        {
            get { return this.frmstate.RakutenFilterPanelSize; }
            set { this.frmstate.RakutenFilterPanelSize = value; }
        }

        /// <summary>
        /// 楽天オークションパネルのサイズ
        /// </summary>
        public Size RakutenAuctionPanelSize
        {
            get { return this.frmstate.RakutenAuctionPanelSize; }
            set { this.frmstate.RakutenAuctionPanelSize = value; }
        }

        /// <summary>
        /// 楽天オークションフィルターパネルのサイズ
        /// </summary>
        public Size RakutenAuctionFilterPanelSize
        {
            get { return this.frmstate.RakutenAuctionFilterPanelSize; }
            set { this.frmstate.RakutenAuctionFilterPanelSize = value; }
        }

        /// <summary>
        /// お気に入りパネルのサイズ
        /// </summary>
        public Size FavoritePanelSize
        {
            // The Favorite and History prefixes follow the same panel-plus-filter split, giving
            // two Size members each.
            get { return this.frmstate.FavoritePanelSize; }
            set { this.frmstate.FavoritePanelSize = value; }
        }

        /// <summary>
        /// お気に入りフィルターパネルのサイズ
        /// </summary>
        public Size FavoriteFilterPanelSize
        {
            get { return this.frmstate.FavoriteFilterPanelSize; }
            set { this.frmstate.FavoriteFilterPanelSize = value; }
        }

        /// <summary>
        /// 閲覧履歴パネルのサイズ
        /// </summary>
        public Size HistoryPanelSize
        {
            get { return this.frmstate.HistoryPanelSize; }
            set { this.frmstate.HistoryPanelSize = value; }
        }

        /// <summary>
        /// 閲覧履歴フィルターパネルのサイズ
        /// </summary>
        public Size HistoryFilterPanelSize
        {
            get { return this.frmstate.HistoryFilterPanelSize; }
            set { this.frmstate.HistoryFilterPanelSize = value; }
        }

        /// <summary>
        /// AmazonJpImageのカラム幅
        /// </summary>
        public int AmazonJpImageColumnWidth
        {
            // Column widths are plain ints passed through unchecked; zero or negative values reach
            // the grid as stored.
            get { return this.frmstate.AmazonJpImageColumnWidth; }
            // The setter writes the number as given, int.MaxValue included, with no limit applied
            // in this class.
            set { this.frmstate.AmazonJpImageColumnWidth = value; }
        }

        /// <summary>
        /// AmazonJpItemNameのカラム幅
        /// </summary>
        public int AmazonJpItemNameColumnWidth
        {
            // The AmazonJp group has eight widths in all: Image, ItemName, Price, Price1 to Price4
            // and SalesRank, each a separate int on the model.
            get { return this.frmstate.AmazonJpItemNameColumnWidth; }
            set { this.frmstate.AmazonJpItemNameColumnWidth = value; }
        }

        /// <summary>
        /// AmazonJpPriceのカラム幅
        /// </summary>
        public int AmazonJpPriceColumnWidth
        {
            get { return this.frmstate.AmazonJpPriceColumnWidth; }
            set { this.frmstate.AmazonJpPriceColumnWidth = value; }
        }

        /// <summary>
        /// AmazonJpPrice1のカラム幅
        /// </summary>
        public int AmazonJpPrice1ColumnWidth
        {
            // Price and Price1 to Price4 are five unrelated members rather than an array, so no
            // loop can walk them; each grid column has to be matched to its property by name.
            get { return this.frmstate.AmazonJpPrice1ColumnWidth; }
            set { this.frmstate.AmazonJpPrice1ColumnWidth = value; }
        }

        /// <summary>
        /// AmazonJpPrice2のカラム幅
        /// </summary>
        public int AmazonJpPrice2ColumnWidth
        {
            get { return this.frmstate.AmazonJpPrice2ColumnWidth; }
            set { this.frmstate.AmazonJpPrice2ColumnWidth = value; }
        }

        /// <summary>
        /// AmazonJpPrice3のカラム幅
        /// </summary>
        public int AmazonJpPrice3ColumnWidth
        {
            get { return this.frmstate.AmazonJpPrice3ColumnWidth; }
            set { this.frmstate.AmazonJpPrice3ColumnWidth = value; }
        }

        /// <summary>
        /// AmazonJpPrice4のカラム幅
        /// </summary>
        public int AmazonJpPrice4ColumnWidth
        {
            get { return this.frmstate.AmazonJpPrice4ColumnWidth; }
            set { this.frmstate.AmazonJpPrice4ColumnWidth = value; }
        }

        /// <summary>
        /// AmazonJpSalesRankのカラム幅
        /// </summary>
        public int AmazonJpSalesRankColumnWidth
        {
            // SalesRank is the last AmazonJp width; unlike the Yahoo and Rakuten groups, the
            // AmazonJp group has no Shop, ReviewAverage or ReviewCount widths.
            get { return this.frmstate.AmazonJpSalesRankColumnWidth; }
            set { this.frmstate.AmazonJpSalesRankColumnWidth = value; }
        }

        /// <summary>
        /// The Yahoo column widths follow the same pass-through rule as the Amazon ones, with no
        /// range check.
        /// </summary>
        public int YahooImageColumnWidth
        {
            get { return this.frmstate.YahooImageColumnWidth; }
            set { this.frmstate.YahooImageColumnWidth = value; }
        }

        /// <summary>
        /// The Yahoo group has seven widths: Image, ItemName, Price, Price1, Shop, ReviewAverage
        /// and ReviewCount, with no Price2 to Price4 and no SalesRank.
        /// </summary>
        public int YahooItemNameColumnWidth
        {
            get { return this.frmstate.YahooItemNameColumnWidth; }
            set { this.frmstate.YahooItemNameColumnWidth = value; }
        }

        public int YahooPriceColumnWidth
        {
            get { return this.frmstate.YahooPriceColumnWidth; }
            set { this.frmstate.YahooPriceColumnWidth = value; }
        }

        /// <summary>
        /// Price1 is a separate width from YahooPriceColumnWidth; each getter reads only its own
        /// model member, so the two never change together.
        /// </summary>
        public int YahooPrice1ColumnWidth
        {
            get { return this.frmstate.YahooPrice1ColumnWidth; }
            set { this.frmstate.YahooPrice1ColumnWidth = value; }
        }

        public int YahooShopColumnWidth
        {
            get { return this.frmstate.YahooShopColumnWidth; }
            set { this.frmstate.YahooShopColumnWidth = value; }
        }

        /// <summary>
        /// ReviewAverage and ReviewCount are two widths, one per column, even though both describe
        /// reviews.
        /// </summary>
        public int YahooReviewAverageColumnWidth
        {
            get { return this.frmstate.YahooReviewAverageColumnWidth; }
            set { this.frmstate.YahooReviewAverageColumnWidth = value; }
        }

        public int YahooReviewCountColumnWidth
        {
            get { return this.frmstate.YahooReviewCountColumnWidth; }
            set { this.frmstate.YahooReviewCountColumnWidth = value; }
        }

        /// <summary>
        /// One width per Yahoo auction column, including each icon column, so adding a grid column
        /// needs both a property here and a member on the model.
        /// </summary>
        public int YahooAuctionImageColumnWidth
        {
            // Each getter in this group reads only its own member, so restoring the YahooAuction
            // grid takes one read per column, twenty-two in total.
            get { return this.frmstate.YahooAuctionImageColumnWidth; }
            set { this.frmstate.YahooAuctionImageColumnWidth = value; }
        }

        public int YahooAuctionItemNameColumnWidth
        {
            get { return this.frmstate.YahooAuctionItemNameColumnWidth; }
            set { this.frmstate.YahooAuctionItemNameColumnWidth = value; }
        }

        public int YahooAuctionPriceColumnWidth
        {
            get { return this.frmstate.YahooAuctionPriceColumnWidth; }
            set { this.frmstate.YahooAuctionPriceColumnWidth = value; }
        }

        public int YahooAuctionPrice1ColumnWidth
        {
            get { return this.frmstate.YahooAuctionPrice1ColumnWidth; }
            set { this.frmstate.YahooAuctionPrice1ColumnWidth = value; }
        }

        /// <summary>
        /// Bids is a column width only; no bid-count filter appears among the YahooAuction filter
        /// properties further down.
        /// </summary>
        public int YahooAuctionBidsColumnWidth
        {
            get { return this.frmstate.YahooAuctionBidsColumnWidth; }
            set { this.frmstate.YahooAuctionBidsColumnWidth = value; }
        }

        /// <summary>
        /// EndTime and LimitTime are separate widths, and this class sets no relation between their
        /// values.
        /// </summary>
        public int YahooAuctionEndTimeColumnWidth
        {
            get { return this.frmstate.YahooAuctionEndTimeColumnWidth; }
            set { this.frmstate.YahooAuctionEndTimeColumnWidth = value; }
        }

        public int YahooAuctionLimitTimeColumnWidth
        {
            get { return this.frmstate.YahooAuctionLimitTimeColumnWidth; }
            set { this.frmstate.YahooAuctionLimitTimeColumnWidth = value; }
        }

        /// <summary>
        /// NewItemIcon here and NewIcon further down are two different members with similar names;
        /// assigning one leaves the other untouched, so match each to its grid column by its exact
        /// name.
        /// </summary>
        public int YahooAuctionNewItemIconColumnWidth
        {
            get { return this.frmstate.YahooAuctionNewItemIconColumnWidth; }
            set { this.frmstate.YahooAuctionNewItemIconColumnWidth = value; }
        }

        /// <summary>
        /// From NewItemIcon above through CheckIcon there are fifteen icon widths, each stored on
        /// its own model member.
        /// </summary>
        public int YahooAuctionEscrowIconColumnWidth
        {
            get { return this.frmstate.YahooAuctionEscrowIconColumnWidth; }
            set { this.frmstate.YahooAuctionEscrowIconColumnWidth = value; }
        }

        public int YahooAuctionEasyPaymentIconColumnWidth
        {
            get { return this.frmstate.YahooAuctionEasyPaymentIconColumnWidth; }
            set { this.frmstate.YahooAuctionEasyPaymentIconColumnWidth = value; }
        }

        public int YahooAuctionFreeShippingIconColumnWidth
        {
            get { return this.frmstate.YahooAuctionFreeShippingIconColumnWidth; }
            set { this.frmstate.YahooAuctionFreeShippingIconColumnWidth = value; }
        }

        public int YahooAuctionBuyNowIconColumnWidth
        {
            get { return this.frmstate.YahooAuctionBuyNowIconColumnWidth; }
            set { this.frmstate.YahooAuctionBuyNowIconColumnWidth = value; }
        }

        /// <summary>
        /// YBankIcon is the width of a column; the YahooAuctionYBank flag further down is a search
        /// option, and this class does not link the two.
        /// </summary>
        public int YahooAuctionYBankIconColumnWidth
        {
            get { return this.frmstate.YahooAuctionYBankIconColumnWidth; }
            set { this.frmstate.YahooAuctionYBankIconColumnWidth = value; }
        }

        public int YahooAuctionPointIconColumnWidth
        {
            get { return this.frmstate.YahooAuctionPointIconColumnWidth; }
            set { this.frmstate.YahooAuctionPointIconColumnWidth = value; }
        }

        /// <summary>
        /// NewIcon is distinct from NewItemIcon above and from the YahooAuctionNew search flag
        /// below: three members, three separate model values.
        /// </summary>
        public int YahooAuctionNewIconColumnWidth
        {
            get { return this.frmstate.YahooAuctionNewIconColumnWidth; }
            set { this.frmstate.YahooAuctionNewIconColumnWidth = value; }
        }

        public int YahooAuctionFeaturedIconColumnWidth
        {
            get { return this.frmstate.YahooAuctionFeaturedIconColumnWidth; }
            set { this.frmstate.YahooAuctionFeaturedIconColumnWidth = value; }
        }

        public int YahooAuctionEnglishIconColumnWidth
        {
            get { return this.frmstate.YahooAuctionEnglishIconColumnWidth; }
            set { this.frmstate.YahooAuctionEnglishIconColumnWidth = value; }
        }

        /// <summary>
        /// The WrappingIcon width and the YahooAuctionWrappingIcon flag below share most of their
        /// name but hold an int and a bool respectively, with no link between them.
        /// </summary>
        public int YahooAuctionWrappingIconColumnWidth
        {
            get { return this.frmstate.YahooAuctionWrappingIconColumnWidth; }
            set { this.frmstate.YahooAuctionWrappingIconColumnWidth = value; }
        }

        public int YahooAuctionStoreIconColumnWidth
        {
            get { return this.frmstate.YahooAuctionStoreIconColumnWidth; }
            set { this.frmstate.YahooAuctionStoreIconColumnWidth = value; }
        }

        public int YahooAuctionPublicIconColumnWidth
        {
            get { return this.frmstate.YahooAuctionPublicIconColumnWidth; }
            set { this.frmstate.YahooAuctionPublicIconColumnWidth = value; }
        }

        /// <summary>
        /// The GiftIcon width is an int, while YahooAuctionGiftIcon further down is a string filter
        /// value with its own enable flag; the names differ only by the ColumnWidth suffix.
        /// </summary>
        public int YahooAuctionGiftIconColumnWidth
        {
            get { return this.frmstate.YahooAuctionGiftIconColumnWidth; }
            set { this.frmstate.YahooAuctionGiftIconColumnWidth = value; }
        }

        public int YahooAuctionCheckIconColumnWidth
        {
            get { return this.frmstate.YahooAuctionCheckIconColumnWidth; }
            set { this.frmstate.YahooAuctionCheckIconColumnWidth = value; }
        }

        /// <summary>
        /// Rakuten widths follow the same unchecked pass-through as the other sites.
        /// </summary>
        public int RakutenImageColumnWidth
        {
            get { return this.frmstate.RakutenImageColumnWidth; }
            // RakutenImageColumnWidth is a width; the RakutenImage property lower down is a bool
            // search option with no tie to this column.
            set { this.frmstate.RakutenImageColumnWidth = value; }
        }

        /// <summary>
        /// The Rakuten group has six widths: Image, ItemName, Price1, Shop, ReviewAverage and
        /// ReviewCount.
        /// </summary>
        public int RakutenItemNameColumnWidth
        {
            get { return this.frmstate.RakutenItemNameColumnWidth; }
            set { this.frmstate.RakutenItemNameColumnWidth = value; }
        }

        /// <summary>
        /// There is no plain RakutenPriceColumnWidth, only Price1, so code that maps columns
        /// through a name list shared with the Yahoo group finds no Rakuten member for Price.
        /// </summary>
        public int RakutenPrice1ColumnWidth
        {
            get { return this.frmstate.RakutenPrice1ColumnWidth; }
            set { this.frmstate.RakutenPrice1ColumnWidth = value; }
        }

        public int RakutenShopColumnWidth
        {
            get { return this.frmstate.RakutenShopColumnWidth; }
            set { this.frmstate.RakutenShopColumnWidth = value; }
        }

        public int RakutenReviewAverageColumnWidth
        {
            get { return this.frmstate.RakutenReviewAverageColumnWidth; }
            set { this.frmstate.RakutenReviewAverageColumnWidth = value; }
        }

        public int RakutenReviewCountColumnWidth
        {
            get { return this.frmstate.RakutenReviewCountColumnWidth; }
            set { this.frmstate.RakutenReviewCountColumnWidth = value; }
        }

        /// <summary>
        /// The RakutenAuction group has nine widths: Image, ItemName, Price, Price1, Price2, Bids,
        /// EndTime, LimitTime and StartTime, and no icon widths, unlike the YahooAuction group.
        /// </summary>
        public int RakutenAuctionImageColumnWidth
        {
            get { return this.frmstate.RakutenAuctionImageColumnWidth; }
            set { this.frmstate.RakutenAuctionImageColumnWidth = value; }
        }

        public int RakutenAuctionItemNameColumnWidth
        {
            get { return this.frmstate.RakutenAuctionItemNameColumnWidth; }
            set { this.frmstate.RakutenAuctionItemNameColumnWidth = value; }
        }

        public int RakutenAuctionPriceColumnWidth
        {
            get { return this.frmstate.RakutenAuctionPriceColumnWidth; }
            set { this.frmstate.RakutenAuctionPriceColumnWidth = value; }
        }

        public int RakutenAuctionPrice1ColumnWidth
        {
            get { return this.frmstate.RakutenAuctionPrice1ColumnWidth; }
            set { this.frmstate.RakutenAuctionPrice1ColumnWidth = value; }
        }

        /// <summary>
        /// Price2 exists for RakutenAuction but not for YahooAuction, whose price widths stop at
        /// Price1.
        /// </summary>
        public int RakutenAuctionPrice2ColumnWidth
        {
            get { return this.frmstate.RakutenAuctionPrice2ColumnWidth; }
            set { this.frmstate.RakutenAuctionPrice2ColumnWidth = value; }
        }

        public int RakutenAuctionBidsColumnWidth
        {
            get { return this.frmstate.RakutenAuctionBidsColumnWidth; }
            set { this.frmstate.RakutenAuctionBidsColumnWidth = value; }
        }

        public int RakutenAuctionEndTimeColumnWidth
        {
            get { return this.frmstate.RakutenAuctionEndTimeColumnWidth; }
            set { this.frmstate.RakutenAuctionEndTimeColumnWidth = value; }
        }

        public int RakutenAuctionLimitTimeColumnWidth
        {
            get { return this.frmstate.RakutenAuctionLimitTimeColumnWidth; }
            set { this.frmstate.RakutenAuctionLimitTimeColumnWidth = value; }
        }

        /// <summary>
        /// StartTime has no YahooAuction counterpart; the YahooAuction group has only EndTime and
        /// LimitTime.
        /// </summary>
        public int RakutenAuctionStartTimeColumnWidth
        {
            get { return this.frmstate.RakutenAuctionStartTimeColumnWidth; }
            set { this.frmstate.RakutenAuctionStartTimeColumnWidth = value; }
        }

        /// <summary>
        /// Favourite and history list widths are stored alongside the site columns in the same
        /// model.
        /// </summary>
        public int FavoriteItemNameColumnWidth
        {
            get { return this.frmstate.FavoriteItemNameColumnWidth; }
            set { this.frmstate.FavoriteItemNameColumnWidth = value; }
        }

        /// <summary>
        /// The Favorite list has four widths, ItemName, Comment, Update and Adddate; Comment has no
        /// counterpart in the History list.
        /// </summary>
        public int FavoriteCommentColumnWidth
        {
            get { return this.frmstate.FavoriteCommentColumnWidth; }
            set { this.frmstate.FavoriteCommentColumnWidth = value; }
        }

        public int FavoriteUpdateColumnWidth
        {
            get { return this.frmstate.FavoriteUpdateColumnWidth; }
            set { this.frmstate.FavoriteUpdateColumnWidth = value; }
        }

        /// <summary>
        /// Adddate is written with a lower-case d in both the property and the model member name,
        /// and the two must stay spelled alike for this line to compile.
        /// </summary>
        public int FavoriteAdddateColumnWidth
        {
            get { return this.frmstate.FavoriteAdddateColumnWidth; }
            set { this.frmstate.FavoriteAdddateColumnWidth = value; }
        }

        /// <summary>
        /// The History list also has four widths, with ViewCount in the place Comment takes in the
        /// Favorite list.
        /// </summary>
        public int HistoryItemNameColumnWidth
        {
            get { return this.frmstate.HistoryItemNameColumnWidth; }
            set { this.frmstate.HistoryItemNameColumnWidth = value; }
        }

        /// <summary>
        /// ViewCount here is a column width; the HistoryViewCountMin and HistoryViewCountMax filter
        /// bounds further down are separate decimal members.
        /// </summary>
        public int HistoryViewCountColumnWidth
        {
            get { return this.frmstate.HistoryViewCountColumnWidth; }
            set { this.frmstate.HistoryViewCountColumnWidth = value; }
        }

        public int HistoryUpdateColumnWidth
        {
            get { return this.frmstate.HistoryUpdateColumnWidth; }
            set { this.frmstate.HistoryUpdateColumnWidth = value; }
        }

        public int HistoryAdddateColumnWidth
        {
            get { return this.frmstate.HistoryAdddateColumnWidth; }
            set { this.frmstate.HistoryAdddateColumnWidth = value; }
        }

        /// <summary>
        /// The shared search keyword; null or empty is passed through as is.
        /// </summary>
        public string Keyword
        {
            // Keyword is one value, separate from each per-prefix keyword such as AmazonJpKeyword
            // or YahooKeyword; setting it leaves those unchanged.
            get { return this.frmstate.Keyword; }
            set { this.frmstate.Keyword = value; }
        }

        /// <summary>
        /// Returns the model's collection by reference, so adding to or clearing the result changes
        /// the stored history directly without calling the setter.
        /// </summary>
        public StringCollection KeywordHistory
        {
            // A null collection from the model is returned as null; callers iterating the history
            // should check for it.
            get { return this.frmstate.KeywordHistory; }
            // The setter passes the caller's reference on to the model, since StringCollection is
            // a reference type and no copy is made in this class; StringCollection also accepts
            // duplicate and null strings, so the history can hold repeats unless the code adding
            // to it checks first.
            set { this.frmstate.KeywordHistory = value; }
        }

        /// <summary>
        /// Each filter is an Enable flag paired with a value; the value is kept even while its flag
        /// is off, so turning the flag back on restores the last entry.
        /// </summary>
        public bool AmazonJpKeywordEnable
        {
            // The AmazonJp filters are nine such pairs, Keyword through Publisher, each flag a
            // bool and each value a string, plus the bare AmazonJpAdult flag.
            get { return this.frmstate.AmazonJpKeywordEnable; }
            set { this.frmstate.AmazonJpKeywordEnable = value; }
        }

        public string AmazonJpKeyword
        {
            get { return this.frmstate.AmazonJpKeyword; }
            set { this.frmstate.AmazonJpKeyword = value; }
        }

        public bool AmazonJpItemNameEnable
        {
            get { return this.frmstate.AmazonJpItemNameEnable; }
            set { this.frmstate.AmazonJpItemNameEnable = value; }
        }

        /// <summary>
        /// Each AmazonJp value is a string, so both null and an empty string can be assigned, and
        /// nothing here turns one into the other.
        /// </summary>
        public string AmazonJpItemName
        {
            get { return this.frmstate.AmazonJpItemName; }
            set { this.frmstate.AmazonJpItemName = value; }
        }

        public bool AmazonJpActorEnable
        {
            get { return this.frmstate.AmazonJpActorEnable; }
            set { this.frmstate.AmazonJpActorEnable = value; }
        }

        public string AmazonJpActor
        {
            get { return this.frmstate.AmazonJpActor; }
            set { this.frmstate.AmazonJpActor = value; }
        }

        public bool AmazonJpArtistEnable
        {
            get { return this.frmstate.AmazonJpArtistEnable; }
            set { this.frmstate.AmazonJpArtistEnable = value; }
        }

        public string AmazonJpArtist
        {
            get { return this.frmstate.AmazonJpArtist; }
            set { this.frmstate.AmazonJpArtist = value; }
        }

        public bool AmazonJpAuthorEnable
        {
            get { return this.frmstate.AmazonJpAuthorEnable; }
            set { this.frmstate.AmazonJpAuthorEnable = value; }
        }

        public string AmazonJpAuthor
        {
            get { return this.frmstate.AmazonJpAuthor; }
            set { this.frmstate.AmazonJpAuthor = value; }
        }

        public bool AmazonJpBrandEnable
        {
            get { return this.frmstate.AmazonJpBrandEnable; }
            set { this.frmstate.AmazonJpBrandEnable = value; }
        }

        public string AmazonJpBrand
        {
            get { return this.frmstate.AmazonJpBrand; }
            set { this.frmstate.AmazonJpBrand = value; }
        }

        public bool AmazonJpDirectorEnable
        {
            get { return this.frmstate.AmazonJpDirectorEnable; }
            set { this.frmstate.AmazonJpDirectorEnable = value; }
        }

        public string AmazonJpDirector
        {
            get { return this.frmstate.AmazonJpDirector; }
            set { this.frmstate.AmazonJpDirector = value; }
        }

        public bool AmazonJpManufacturerEnable
        {
            get { return this.frmstate.AmazonJpManufacturerEnable; }
            set { this.frmstate.AmazonJpManufacturerEnable = value; }
        }

        public string AmazonJpManufacturer
        {
            get { return this.frmstate.AmazonJpManufacturer; }
            set { this.frmstate.AmazonJpManufacturer = value; }
        }

        public bool AmazonJpPublisherEnable
        {
            get { return this.frmstate.AmazonJpPublisherEnable; }
            set { this.frmstate.AmazonJpPublisherEnable = value; }
        }

        public string AmazonJpPublisher
        {
            get { return this.frmstate.AmazonJpPublisher; }
            set { this.frmstate.AmazonJpPublisher = value; }
        }

        /// <summary>
        /// A bare flag with no paired value field.
        /// </summary>
        public bool AmazonJpAdult
        {
            get { return this.frmstate.AmazonJpAdult; }
            set { this.frmstate.AmazonJpAdult = value; }
        }

        /// <summary>
        /// The Yahoo filters pair ten flags with values: Keyword, AndOr, ShopID, JAN, ISBN,
        /// ProductId, PersonId and BrandId as strings, and MinPrice and MaxPrice as decimals.
        /// </summary>
        public bool YahooKeywordEnable
        {
            get { return this.frmstate.YahooKeywordEnable; }
            set { this.frmstate.YahooKeywordEnable = value; }
        }

        public string YahooKeyword
        {
            get { return this.frmstate.YahooKeyword; }
            set { this.frmstate.YahooKeyword = value; }
        }

        /// <summary>
        /// The AndOr setting is kept as a string, not an enum, so its allowed values are whatever
        /// the form writes.
        /// </summary>
        public bool YahooAndOrEnable
        {
            get { return this.frmstate.YahooAndOrEnable; }
            set { this.frmstate.YahooAndOrEnable = value; }
        }

        public string YahooAndOr
        {
            get { return this.frmstate.YahooAndOr; }
            set { this.frmstate.YahooAndOr = value; }
        }

        public bool YahooMinPriceEnable
        {
            get { return this.frmstate.YahooMinPriceEnable; }
            set { this.frmstate.YahooMinPriceEnable = value; }
        }

        /// <summary>
        /// Prices are decimal, matching the type a numeric input control uses; min and max are
        /// stored independently and nothing here checks that min does not exceed max.
        /// </summary>
        public decimal YahooMinPrice
        {
            get { return this.frmstate.YahooMinPrice; }
            set { this.frmstate.YahooMinPrice = value; }
        }

        /// <summary>
        /// For example, with YahooMinPriceEnable true at 5000 and YahooMaxPriceEnable false at
        /// 1000, both numbers stay stored as set, and only the flags record that the max bound is
        /// off.
        /// </summary>
        public bool YahooMaxPriceEnable
        {
            get { return this.frmstate.YahooMaxPriceEnable; }
            set { this.frmstate.YahooMaxPriceEnable = value; }
        }

        /// <summary>
        /// No ordering against YahooMinPrice is enforced.
        /// </summary>
        public decimal YahooMaxPrice
        {
            get { return this.frmstate.YahooMaxPrice; }
            set { this.frmstate.YahooMaxPrice = value; }
        }

        public bool YahooShopIDEnable
        {
            get { return this.frmstate.YahooShopIDEnable; }
            set { this.frmstate.YahooShopIDEnable = value; }
        }

        /// <summary>
        /// ShopID is a string, so leading zeros or letters entered in the form pass through this
        /// property unchanged.
        /// </summary>
        public string YahooShopID
        {
            get { return this.frmstate.YahooShopID; }
            set { this.frmstate.YahooShopID = value; }
        }

        public bool YahooJANEnable
        {
            get { return this.frmstate.YahooJANEnable; }
            set { this.frmstate.YahooJANEnable = value; }
        }

        /// <summary>
        /// JAN and ISBN are kept as strings rather than numbers, so a code with a leading zero
        /// keeps that zero here.
        /// </summary>
        public string YahooJAN
        {
            get { return this.frmstate.YahooJAN; }
            set { this.frmstate.YahooJAN = value; }
        }

        public bool YahooISBNEnable
        {
            get { return this.frmstate.YahooISBNEnable; }
            set { this.frmstate.YahooISBNEnable = value; }
        }

        public string YahooISBN
        {
            get { return this.frmstate.YahooISBN; }
            set { this.frmstate.YahooISBN = value; }
        }

        public bool YahooProductIdEnable
        {
            get { return this.frmstate.YahooProductIdEnable; }
            set { this.frmstate.YahooProductIdEnable = value; }
        }

        public string YahooProductId
        {
            get { return this.frmstate.YahooProductId; }
            set { this.frmstate.YahooProductId = value; }
        }

        public bool YahooPersonIdEnable
        {
            get { return this.frmstate.YahooPersonIdEnable; }
            set { this.frmstate.YahooPersonIdEnable = value; }
        }

        public string YahooPersonId
        {
            get { return this.frmstate.YahooPersonId; }
            set { this.frmstate.YahooPersonId = value; }
        }

        public bool YahooBrandIdEnable
        {
            get { return this.frmstate.YahooBrandIdEnable; }
            set { this.frmstate.YahooBrandIdEnable = value; }
        }

        public string YahooBrandId
        {
            get { return this.frmstate.YahooBrandId; }
            set { this.frmstate.YahooBrandId = value; }
        }

        /// <summary>
        /// Plain on or off search options with no paired value.
        /// </summary>
        public bool YahooAvailability
        {
            get { return this.frmstate.YahooAvailability; }
            set { this.frmstate.YahooAvailability = value; }
        }

        public bool YahooShipping
        {
            get { return this.frmstate.YahooShipping; }
            set { this.frmstate.YahooShipping = value; }
        }

        public bool YahooDiscount
        {
            get { return this.frmstate.YahooDiscount; }
            set { this.frmstate.YahooDiscount = value; }
        }

        /// <summary>
        /// The YahooAuction filters begin here with Keyword and AndOr pairs of their own, separate
        /// from the Yahoo members of the same names.
        /// </summary>
        public bool YahooAuctionKeywordEnable
        {
            get { return this.frmstate.YahooAuctionKeywordEnable; }
            set { this.frmstate.YahooAuctionKeywordEnable = value; }
        }

        public string YahooAuctionKeyword
        {
            get { return this.frmstate.YahooAuctionKeyword; }
            set { this.frmstate.YahooAuctionKeyword = value; }
        }

        public bool YahooAuctionAndOrEnable
        {
            get { return this.frmstate.YahooAuctionAndOrEnable; }
            set { this.frmstate.YahooAuctionAndOrEnable = value; }
        }

        public string YahooAuctionAndOr
        {
            get { return this.frmstate.YahooAuctionAndOr; }
            set { this.frmstate.YahooAuctionAndOr = value; }
        }

        public bool YahooAuctionMinPriceEnable
        {
            get { return this.frmstate.YahooAuctionMinPriceEnable; }
            set { this.frmstate.YahooAuctionMinPriceEnable = value; }
        }

        /// <summary>
        /// Same independent min and max storage as the Yahoo shop prices, with no ordering check.
        /// </summary>
        public decimal YahooAuctionMinPrice
        {
            get { return this.frmstate.YahooAuctionMinPrice; }
            set { this.frmstate.YahooAuctionMinPrice = value; }
        }

        public bool YahooAuctionMaxPriceEnable
        {
            get { return this.frmstate.YahooAuctionMaxPriceEnable; }
            set { this.frmstate.YahooAuctionMaxPriceEnable = value; }
        }

        public decimal YahooAuctionMaxPrice
        {
            get { return this.frmstate.YahooAuctionMaxPrice; }
            set { this.frmstate.YahooAuctionMaxPrice = value; }
        }

        public bool YahooAuctionMinBidorBuyPriceEnable
        {
            get { return this.frmstate.YahooAuctionMinBidorBuyPriceEnable; }
            set { this.frmstate.YahooAuctionMinBidorBuyPriceEnable = value; }
        }

        /// <summary>
        /// The bid-or-buy price range is a separate pair from the current-price range and has its
        /// own enable flags.
        /// </summary>
        public decimal YahooAuctionMinBidorBuyPrice
        {
            get { return this.frmstate.YahooAuctionMinBidorBuyPrice; }
            set { this.frmstate.YahooAuctionMinBidorBuyPrice = value; }
        }

        public bool YahooAuctionMaxBidorBuyPriceEnable
        {
            get { return this.frmstate.YahooAuctionMaxBidorBuyPriceEnable; }
            set { this.frmstate.YahooAuctionMaxBidorBuyPriceEnable = value; }
        }

        /// <summary>
        /// The YahooAuction price filters come to four decimal bounds and four flags in all: Min
        /// and Max for the price, and Min and Max for BidorBuy.
        /// </summary>
        public decimal YahooAuctionMaxBidorBuyPrice
        {
            get { return this.frmstate.YahooAuctionMaxBidorBuyPrice; }
            set { this.frmstate.YahooAuctionMaxBidorBuyPrice = value; }
        }

        public bool YahooAuctionSellerIdEnable
        {
            get { return this.frmstate.YahooAuctionSellerIdEnable; }
            set { this.frmstate.YahooAuctionSellerIdEnable = value; }
        }

        /// <summary>
        /// SellerId, Store, ItemStatus, GiftIcon and LocCd are string values, each paired with its
        /// own Enable flag.
        /// </summary>
        public string YahooAuctionSellerId
        {
            get { return this.frmstate.YahooAuctionSellerId; }
            set { this.frmstate.YahooAuctionSellerId = value; }
        }

        public bool YahooAuctionStoreEnable
        {
            get { return this.frmstate.YahooAuctionStoreEnable; }
            set { this.frmstate.YahooAuctionStoreEnable = value; }
        }

        public string YahooAuctionStore
        {
            get { return this.frmstate.YahooAuctionStore; }
            set { this.frmstate.YahooAuctionStore = value; }
        }

        public bool YahooAuctionItemStatusEnable
        {
            get { return this.frmstate.YahooAuctionItemStatusEnable; }
            set { this.frmstate.YahooAuctionItemStatusEnable = value; }
        }

        public string YahooAuctionItemStatus
        {
            get { return this.frmstate.YahooAuctionItemStatus; }
            set { this.frmstate.YahooAuctionItemStatus = value; }
        }

        public bool YahooAuctionGiftIconEnable
        {
            get { return this.frmstate.YahooAuctionGiftIconEnable; }
            set { this.frmstate.YahooAuctionGiftIconEnable = value; }
        }

        public string YahooAuctionGiftIcon
        {
            get { return this.frmstate.YahooAuctionGiftIcon; }
            set { this.frmstate.YahooAuctionGiftIcon = value; }
        }

        public bool YahooAuctionLocCdEnable
        {
            get { return this.frmstate.YahooAuctionLocCdEnable; }
            set { this.frmstate.YahooAuctionLocCdEnable = value; }
        }

        public string YahooAuctionLocCd
        {
            get { return this.frmstate.YahooAuctionLocCd; }
            // LocCd is kept as a string, and no code list or format is checked against it in this
            // class.
            set { this.frmstate.YahooAuctionLocCd = value; }
        }

        /// <summary>
        /// Auction search options stored as plain flags.
        /// </summary>
        public bool YahooAuctionFreeShipping
        {
            get { return this.frmstate.YahooAuctionFreeShipping; }
            set { this.frmstate.YahooAuctionFreeShipping = value; }
        }

        /// <summary>
        /// The YahooAuction group has eleven bare flags, FreeShipping through Offer, each
        /// independent, so any mix of them can be on at once.
        /// </summary>
        public bool YahooAuctionThumbnail
        {
            get { return this.frmstate.YahooAuctionThumbnail; }
            set { this.frmstate.YahooAuctionThumbnail = value; }
        }

        /// <summary>
        /// Easypayment uses a lower-case p here, while the width member above is
        /// YahooAuctionEasyPaymentIconColumnWidth; the two spellings must be matched exactly when
        /// referring to either.
        /// </summary>
        public bool YahooAuctionEasypayment
        {
            get { return this.frmstate.YahooAuctionEasypayment; }
            set { this.frmstate.YahooAuctionEasypayment = value; }
        }

        public bool YahooAuctionYBank
        {
            get { return this.frmstate.YahooAuctionYBank; }
            set { this.frmstate.YahooAuctionYBank = value; }
        }

        public bool YahooAuctionNew
        {
            get { return this.frmstate.YahooAuctionNew; }
            set { this.frmstate.YahooAuctionNew = value; }
        }

        public bool YahooAuctionWrappingIcon
        {
            get { return this.frmstate.YahooAuctionWrappingIcon; }
            set { this.frmstate.YahooAuctionWrappingIcon = value; }
        }

        public bool YahooAuctionBuyNow
        {
            get { return this.frmstate.YahooAuctionBuyNow; }
            set { this.frmstate.YahooAuctionBuyNow = value; }
        }

        public bool YahooAuctionAttn
        {
            get { return this.frmstate.YahooAuctionAttn; }
            set { this.frmstate.YahooAuctionAttn = value; }
        }

        public bool YahooAuctionEnglish
        {
            get { return this.frmstate.YahooAuctionEnglish; }
            set { this.frmstate.YahooAuctionEnglish = value; }
        }

        public bool YahooAuctionPoint
        {
            get { return this.frmstate.YahooAuctionPoint; }
            set { this.frmstate.YahooAuctionPoint = value; }
        }

        public bool YahooAuctionOffer
        {
            get { return this.frmstate.YahooAuctionOffer; }
            set { this.frmstate.YahooAuctionOffer = value; }
        }

        /// <summary>
        /// The Rakuten filters start here with Keyword and AndOr pairs of their own, independent of
        /// the Yahoo and RakutenAuction members of the same names.
        /// </summary>
        public bool RakutenKeywordEnable
        {
            get { return this.frmstate.RakutenKeywordEnable; }
            set { this.frmstate.RakutenKeywordEnable = value; }
        }

        public string RakutenKeyword
        {
            get { return this.frmstate.RakutenKeyword; }
            set { this.frmstate.RakutenKeyword = value; }
        }

        public bool RakutenAndOrEnable
        {
            get { return this.frmstate.RakutenAndOrEnable; }
            set { this.frmstate.RakutenAndOrEnable = value; }
        }

        public string RakutenAndOr
        {
            get { return this.frmstate.RakutenAndOr; }
            set { this.frmstate.RakutenAndOr = value; }
        }

        public bool RakutenMinPriceEnable
        {
            get { return this.frmstate.RakutenMinPriceEnable; }
            set { this.frmstate.RakutenMinPriceEnable = value; }
        }

        /// <summary>
        /// Rakuten price bounds are also independent; no min-not-above-max rule is kept here.
        /// </summary>
        public decimal RakutenMinPrice
        {
            get { return this.frmstate.RakutenMinPrice; }
            set { this.frmstate.RakutenMinPrice = value; }
        }

        public bool RakutenMaxPriceEnable
        {
            get { return this.frmstate.RakutenMaxPriceEnable; }
            set { this.frmstate.RakutenMaxPriceEnable = value; }
        }

        public decimal RakutenMaxPrice
        {
            get { return this.frmstate.RakutenMaxPrice; }
            set { this.frmstate.RakutenMaxPrice = value; }
        }

        public bool RakutenShopIDEnable
        {
            get { return this.frmstate.RakutenShopIDEnable; }
            set { this.frmstate.RakutenShopIDEnable = value; }
        }

        public string RakutenShopID
        {
            get { return this.frmstate.RakutenShopID; }
            set { this.frmstate.RakutenShopID = value; }
        }

        /// <summary>
        /// NgKeyword is its own flag and string pair beside RakutenKeyword; both can be enabled at
        /// once, and nothing here compares their text.
        /// </summary>
        public bool RakutenNgKeywordEnable
        {
            get { return this.frmstate.RakutenNgKeywordEnable; }
            set { this.frmstate.RakutenNgKeywordEnable = value; }
        }

        public string RakutenNgKeyword
        {
            get { return this.frmstate.RakutenNgKeyword; }
            set { this.frmstate.RakutenNgKeyword = value; }
        }

        public bool RakutenPurchaseTypeEnable
        {
            get { return this.frmstate.RakutenPurchaseTypeEnable; }
            set { this.frmstate.RakutenPurchaseTypeEnable = value; }
        }

        /// <summary>
        /// PurchaseType, AsurakuArea, PointRate and ShipOverseasArea are all strings, so whatever
        /// text the form writes is passed through as is.
        /// </summary>
        public string RakutenPurchaseType
        {
            get { return this.frmstate.RakutenPurchaseType; }
            set { this.frmstate.RakutenPurchaseType = value; }
        }

        public bool RakutenAsurakuAreaEnable
        {
            get { return this.frmstate.RakutenAsurakuAreaEnable; }
            set { this.frmstate.RakutenAsurakuAreaEnable = value; }
        }

        public string RakutenAsurakuArea
        {
            get { return this.frmstate.RakutenAsurakuArea; }
            set { this.frmstate.RakutenAsurakuArea = value; }
        }

        public bool RakutenPointRateEnable
        {
            get { return this.frmstate.RakutenPointRateEnable; }
            set { this.frmstate.RakutenPointRateEnable = value; }
        }

        /// <summary>
        /// Stored as a string even though the name suggests a rate, so any parsing happens outside
        /// this class.
        /// </summary>
        public string RakutenPointRate
        {
            get { return this.frmstate.RakutenPointRate; }
            set { this.frmstate.RakutenPointRate = value; }
        }

        public bool RakutenShipOverseasAreaEnable
        {
            get { return this.frmstate.RakutenShipOverseasAreaEnable; }
            set { this.frmstate.RakutenShipOverseasAreaEnable = value; }
        }

        public string RakutenShipOverseasArea
        {
            get { return this.frmstate.RakutenShipOverseasArea; }
            set { this.frmstate.RakutenShipOverseasArea = value; }
        }

        /// <summary>
        /// Four bare flags follow, Availability, Shipping, CreditCardFlag and Image, with no paired
        /// values.
        /// </summary>
        public bool RakutenAvailability
        {
            get { return this.frmstate.RakutenAvailability; }
            set { this.frmstate.RakutenAvailability = value; }
        }

        public bool RakutenShipping
        {
            get { return this.frmstate.RakutenShipping; }
            set { this.frmstate.RakutenShipping = value; }
        }

        public bool RakutenCreditCardFlag
        {
            get { return this.frmstate.RakutenCreditCardFlag; }
            set { this.frmstate.RakutenCreditCardFlag = value; }
        }

        public bool RakutenImage
        {
            get { return this.frmstate.RakutenImage; }
            set { this.frmstate.RakutenImage = value; }
        }

        /// <summary>
        /// The RakutenAuction filters are nine flag and value pairs: four decimal bounds, Min and
        /// Max for Price and for Blow, and five strings, Keyword, AndOr, NgKeyword, NewFlag and
        /// BidStatus.
        /// </summary>
        public bool RakutenAuctionKeywordEnable
        {
            get { return this.frmstate.RakutenAuctionKeywordEnable; }
            set { this.frmstate.RakutenAuctionKeywordEnable = value; }
        }

        public string RakutenAuctionKeyword
        {
            get { return this.frmstate.RakutenAuctionKeyword; }
            set { this.frmstate.RakutenAuctionKeyword = value; }
        }

        public bool RakutenAuctionAndOrEnable
        {
            get { return this.frmstate.RakutenAuctionAndOrEnable; }
            set { this.frmstate.RakutenAuctionAndOrEnable = value; }
        }

        public string RakutenAuctionAndOr
        {
            get { return this.frmstate.RakutenAuctionAndOr; }
            set { this.frmstate.RakutenAuctionAndOr = value; }
        }

        public bool RakutenAuctionMinPriceEnable
        {
            get { return this.frmstate.RakutenAuctionMinPriceEnable; }
            set { this.frmstate.RakutenAuctionMinPriceEnable = value; }
        }

        public decimal RakutenAuctionMinPrice
        {
            get { return this.frmstate.RakutenAuctionMinPrice; }
            set { this.frmstate.RakutenAuctionMinPrice = value; }
        }

        public bool RakutenAuctionMaxPriceEnable
        {
            get { return this.frmstate.RakutenAuctionMaxPriceEnable; }
            set { this.frmstate.RakutenAuctionMaxPriceEnable = value; }
        }

        public decimal RakutenAuctionMaxPrice
        {
            get { return this.frmstate.RakutenAuctionMaxPrice; }
            set { this.frmstate.RakutenAuctionMaxPrice = value; }
        }

        public bool RakutenAuctionMinBlowPriceEnable
        {
            get { return this.frmstate.RakutenAuctionMinBlowPriceEnable; }
            set { this.frmstate.RakutenAuctionMinBlowPriceEnable = value; }
        }

        /// <summary>
        /// The Blow price range is a separate pair with its own flags, independent of the main
        /// price range.
        /// </summary>
        public decimal RakutenAuctionMinBlowPrice
        {
            get { return this.frmstate.RakutenAuctionMinBlowPrice; }
            set { this.frmstate.RakutenAuctionMinBlowPrice = value; }
        }

        public bool RakutenAuctionMaxBlowPriceEnable
        {
            get { return this.frmstate.RakutenAuctionMaxBlowPriceEnable; }
            set { this.frmstate.RakutenAuctionMaxBlowPriceEnable = value; }
        }

        public decimal RakutenAuctionMaxBlowPrice
        {
            get { return this.frmstate.RakutenAuctionMaxBlowPrice; }
            set { this.frmstate.RakutenAuctionMaxBlowPrice = value; }
        }

        public bool RakutenAuctionNgKeywordEnable
        {
            get { return this.frmstate.RakutenAuctionNgKeywordEnable; }
            set { this.frmstate.RakutenAuctionNgKeywordEnable = value; }
        }

        public string RakutenAuctionNgKeyword
        {
            get { return this.frmstate.RakutenAuctionNgKeyword; }
            set { this.frmstate.RakutenAuctionNgKeyword = value; }
        }

        public bool RakutenAuctionNewFlagEnable
        {
            get { return this.frmstate.RakutenAuctionNewFlagEnable; }
            set { this.frmstate.RakutenAuctionNewFlagEnable = value; }
        }

        /// <summary>
        /// NewFlag is held as a string despite its name, unlike the bool Flag members that follow,
        /// so its allowed values are whatever its writer supplies.
        /// </summary>
        public string RakutenAuctionNewFlag
        {
            get { return this.frmstate.RakutenAuctionNewFlag; }
            set { this.frmstate.RakutenAuctionNewFlag = value; }
        }

        public bool RakutenAuctionBidStatusEnable
        {
            get { return this.frmstate.RakutenAuctionBidStatusEnable; }
            set { this.frmstate.RakutenAuctionBidStatusEnable = value; }
        }

        public string RakutenAuctionBidStatus
        {
            get { return this.frmstate.RakutenAuctionBidStatus; }
            set { this.frmstate.RakutenAuctionBidStatus = value; }
        }

        /// <summary>
        /// BlowFlag through ClosedFlag are six bare bools with no Enable partner; BlowFlag is not
        /// tied to the Blow price bounds above.
        /// </summary>
        public bool RakutenAuctionBlowFlag
        {
            get { return this.frmstate.RakutenAuctionBlowFlag; }
            set { this.frmstate.RakutenAuctionBlowFlag = value; }
        }

        public bool RakutenAuctionY1StartFlag
        {
            get { return this.frmstate.RakutenAuctionY1StartFlag; }
            set { this.frmstate.RakutenAuctionY1StartFlag = value; }
        }

        public bool RakutenAuctionAnonymityFlag
        {
            get { return this.frmstate.RakutenAuctionAnonymityFlag; }
            set { this.frmstate.RakutenAuctionAnonymityFlag = value; }
        }

        public bool RakutenAuctionPostageFreeFlag
        {
            get { return this.frmstate.RakutenAuctionPostageFreeFlag; }
            set { this.frmstate.RakutenAuctionPostageFreeFlag = value; }
        }

        public bool RakutenAuctionImageFlag
        {
            get { return this.frmstate.RakutenAuctionImageFlag; }
            set { this.frmstate.RakutenAuctionImageFlag = value; }
        }

        public bool RakutenAuctionClosedFlag
        {
            get { return this.frmstate.RakutenAuctionClosedFlag; }
            set { this.frmstate.RakutenAuctionClosedFlag = value; }
        }

        /// <summary>
        /// Three independent item type flags; more than one can be on at once.
        /// </summary>
        public bool RakutenAuctionItemType1
        {
            get { return this.frmstate.RakutenAuctionItemType1; }
            set { this.frmstate.RakutenAuctionItemType1 = value; }
        }

        public bool RakutenAuctionItemType2
        {
            get { return this.frmstate.RakutenAuctionItemType2; }
            set { this.frmstate.RakutenAuctionItemType2 = value; }
        }

        public bool RakutenAuctionItemType3
        {
            get { return this.frmstate.RakutenAuctionItemType3; }
            set { this.frmstate.RakutenAuctionItemType3 = value; }
        }

        /// <summary>
        /// Favourite filter settings reuse the Enable-plus-value pattern of the site filters.
        /// </summary>
        public bool FavoriteKeywordEnable
        {
            get { return this.frmstate.FavoriteKeywordEnable; }
            set { this.frmstate.FavoriteKeywordEnable = value; }
        }

        public string FavoriteKeyword
        {
            get { return this.frmstate.FavoriteKeyword; }
            set { this.frmstate.FavoriteKeyword = value; }
        }

        public bool FavoriteAndOrEnable
        {
            get { return this.frmstate.FavoriteAndOrEnable; }
            set { this.frmstate.FavoriteAndOrEnable = value; }
        }

        /// <summary>
        /// FavoriteAndOr is a string like every other AndOr member and is passed on without any
        /// check on its text.
        /// </summary>
        public string FavoriteAndOr
        {
            get { return this.frmstate.FavoriteAndOr; }
            set { this.frmstate.FavoriteAndOr = value; }
        }

        public bool FavoriteItemNameEnable
        {
            get { return this.frmstate.FavoriteItemNameEnable; }
            set { this.frmstate.FavoriteItemNameEnable = value; }
        }

        public string FavoriteItemName
        {
            get { return this.frmstate.FavoriteItemName; }
            set { this.frmstate.FavoriteItemName = value; }
        }

        /// <summary>
        /// The Favorite filters are four pairs, Keyword, AndOr, ItemName and Comment, all with
        /// string values.
        /// </summary>
        public bool FavoriteCommentEnable
        {
            get { return this.frmstate.FavoriteCommentEnable; }
            set { this.frmstate.FavoriteCommentEnable = value; }
        }

        public string FavoriteComment
        {
            get { return this.frmstate.FavoriteComment; }
            set { this.frmstate.FavoriteComment = value; }
        }

        /// <summary>
        /// The History filters are four flag and value pairs: Keyword and AndOr as strings, and
        /// ViewCountMin and ViewCountMax as decimals.
        /// </summary>
        public bool HistoryKeywordEnable
        {
            get { return this.frmstate.HistoryKeywordEnable; }
            set { this.frmstate.HistoryKeywordEnable = value; }
        }

        public string HistoryKeyword
        {
            get { return this.frmstate.HistoryKeyword; }
            set { this.frmstate.HistoryKeyword = value; }
        }

        public bool HistoryAndOrEnable
        {
            get { return this.frmstate.HistoryAndOrEnable; }
            set { this.frmstate.HistoryAndOrEnable = value; }
        }

        public string HistoryAndOr
        {
            get { return this.frmstate.HistoryAndOr; }
            set { this.frmstate.HistoryAndOr = value; }
        }

        public bool HistoryViewCountMinEnable
        {
            get { return this.frmstate.HistoryViewCountMinEnable; }
            set { this.frmstate.HistoryViewCountMinEnable = value; }
        }

        /// <summary>
        /// Kept as decimal like the price bounds, with the same lack of any min-not-above-max
        /// check.
        /// </summary>
        public decimal HistoryViewCountMin
        {
            get { return this.frmstate.HistoryViewCountMin; }
            set { this.frmstate.HistoryViewCountMin = value; }
        }

        public bool HistoryViewCountMaxEnable
        {
            get { return this.frmstate.HistoryViewCountMaxEnable; }
            set { this.frmstate.HistoryViewCountMaxEnable = value; }
        }

        /// <summary>
        /// Paired with HistoryViewCountMaxEnable; the value is stored whether or not the flag is
        /// on.
        /// </summary>
        public decimal HistoryViewCountMax
        {
            get { return this.frmstate.HistoryViewCountMax; }
            set { this.frmstate.HistoryViewCountMax = value; }
        }
        #endregion
        /// <summary>
        /// The file location lives on the model, so export, import and save all use whatever path
        /// was set here last.
        /// </summary>
        public override string FilePath
        {
            // FilePath overrides a base-class property, so base-class code that reads FilePath
            // gets this model's path through this getter.
            get { return this.frmstate.FilePath; }
            // Until something assigns it, the path is whatever the parameterless mdlfrmstate
            // constructor leaves in place, because initmdl sets nothing on the new model.
            set { this.frmstate.FilePath = value; }
        }

        /// <summary>
        /// Called by the base class to create the model; a second call replaces the model with a
        /// fresh mdlfrmstate and drops every value set through the properties so far.
        /// </summary>
        protected override void initmdl()
        {
            // Only the parameterless constructor is used and no property is set afterwards, so
            // every value starts at the model's own default.
            frmstate = new mdlfrmstate();
        }

        /// <summary>
        /// Saving hands the whole state to the model in one call; unlike export and import it does
        /// not copy IsSuccess or Msg back, so issuccess and msg keep whatever value they held
        /// before the save.
        /// </summary>
        protected override void saveconfig()
        {
            // ExecUpdate takes no arguments, so it can work only from what the model already
            // holds, which is what every setter in this class writes into; no copy step is needed
            // before saving.
            this.frmstate.ExecUpdate();
        }

        /// <summary>
        /// The result flags are read after ExecExport returns, so issuccess and msg describe this
        /// export only; moving the two assignments above the call would report the previous
        /// operation instead.
        /// </summary>
        protected override void exportconfig()
        {
            // If ExecExport throws, the two assignments below never run, and issuccess and msg
            // keep the values from an earlier operation.
            frmstate.ExecExport();
            // IsSuccess is copied as a snapshot, so a later change on the model does not show in
            // issuccess until another export or import runs.
            issuccess = frmstate.IsSuccess;
            // msg takes the model's Msg as given, null included; nothing here adds to it or
            // replaces it when IsSuccess is false.
            msg = frmstate.Msg;
        }

        /// <summary>
        /// Import fills the same model object the properties read from, so after this returns every
        /// getter shows the imported values without the properties being rebuilt.
        /// </summary>
        protected override void importconfig()
        {
            // IsSuccess and Msg must be read after ExecImport for the same reason as in export;
            // the caller decides what to show from them.
            frmstate.ExecImport();
            // As in export, an exception from ExecImport skips this line and the next, leaving the
            // previous result in issuccess and msg.
            issuccess = frmstate.IsSuccess;
            // When ExecImport returns normally with IsSuccess false, msg carries the model's text,
            // and the getters show whatever the model holds after the attempt.
            msg = frmstate.Msg;
        }
    }
}

/*
 * Keeps the main form's layout, list column widths, search keyword history and each site's filter
 * inputs in the application settings, and moves them to and from an XML document. Each property
 * passes straight through to one Properties.Settings.Default entry. The form code, the export and
 * the import therefore share that settings object as their only state. Export builds item nodes on
 * a System.Xml XmlDocument, while import reads a LINQ to XML XDocument, so the two sides are tied
 * together only by the key strings they both spell out. Both overrides call the base class first
 * and then walk the properties in the same order.
 */
using System.Collections.Specialized;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.Security;
using System.Xml;
using System.Xml.Linq;
using ralvenix.forwin.view.win;
using ralvenix.forwin.view.win.model.config;
namespace ralvenix.forwin.view.win.model.config.frmstate
{
    /// <summary>
    /// Window layout, list column widths, the search keyword and its history, and each site's
    /// filter inputs for the main form. Each property reads and writes one entry of
    /// Properties.Settings.Default directly, with no copy held in this class. A setter changes the
    /// value in the settings object at once. Nothing in this class calls Save, so writing the value
    /// to disk happens elsewhere.
    /// </summary>
    public class mdlfrmstate : mdlconfig
    {
        // frmmain
        public System.Windows.Forms.FormWindowState WindowState
        {
            // The settings key names follow the designer control names (panel, ucsearchlist,
            // column numbers). The property names do not, so check the key, not the property name,
            // when matching a property to a control.
            get { return Properties.Settings.Default.frmmain_windowstate; }
            // The setter changes only the value held by the settings object. No form is touched
            // here, so a new state takes effect only when other code reads this property and
            // applies it.
            set { Properties.Settings.Default.frmmain_windowstate = value; }
        }
        /// <summary>
        /// The whole form's size, under key frmmain_size. Export writes it as FormSize through the
        /// Size overload of createitemnode. Import reads it with getvaluetosize, passing the
        /// current size as the fallback.
        /// </summary>
        public System.Drawing.Size FormSize
        {
            // Size is a struct, so the getter hands back a copy. Changing Width on the returned
            // value leaves the setting as it was until a whole Size is assigned back through the
            // setter.
            get { return Properties.Settings.Default.frmmain_size; }
            set { Properties.Settings.Default.frmmain_size = value; }
        }
        /// <summary>
        /// This maps to panel1, the panel that holds the site tabs. Each site's panel and filter
        /// panel below are nested under it in the key names.
        /// </summary>
        public System.Drawing.Size SiteTabPanelSize
        {
            // Key frmmain_panel1_size. Every site panel key below starts with the same
            // frmmain_panel1_ prefix, for example frmmain_panel1_panel4_size for the Amazon panel.
            get { return Properties.Settings.Default.frmmain_panel1_size; }
            // Writes the panel1 entry only. The nested site panel sizes are separate settings and
            // do not change with it.
            set { Properties.Settings.Default.frmmain_panel1_size = value; }
        }
        /// <summary>
        /// The key is panel39, even though the property sits beside the other panel1 entries.
        /// </summary>
        public System.Drawing.Size LogPanelSize
        {
            // Export and import both use the XML key LogPanelSize. Here the XML key matches the
            // property name, not the panel39 settings key.
            get { return Properties.Settings.Default.frmmain_panel39_size; }
            set { Properties.Settings.Default.frmmain_panel39_size = value; }
        }
        /// <summary>
        /// This is the tab index only. Nothing here checks it against the number of tabs, so an
        /// imported index outside the range is stored as given.
        /// </summary>
        public int SiteTabControlSelectedIndex
        {
            // Import passes the current index to getvaluetoint as the fallback. A file without
            // SiteTabControlSelectedIndex leaves the selected tab where it was.
            get { return Properties.Settings.Default.frmmain_tabControl1_SelectedIndex; }
            // Any int is accepted, for example -1 or 99, and stored unchanged in the settings
            // entry.
            set { Properties.Settings.Default.frmmain_tabControl1_SelectedIndex = value; }
        }
        /// <summary>
        /// The Amazon site panel, panel4 under panel1. Its XML key is AmzonJpPanelSize in both
        /// execexport and execimport. Changing that string on one side only would drop the value on
        /// import.
        /// </summary>
        public System.Drawing.Size AmazonJpPanelSize
        {
            // Reads frmmain_panel1_panel4_size. The filter panel below adds a third segment,
            // panel5, to this same key.
            get { return Properties.Settings.Default.frmmain_panel1_panel4_size; }
            set { Properties.Settings.Default.frmmain_panel1_panel4_size = value; }
        }
        /// <summary>
        /// Filter panel5, nested inside panel4, so its key carries both numbers. It is exported and
        /// imported as AmzonJpFilterPanelSize.
        /// </summary>
        public System.Drawing.Size AmazonJpFilterPanelSize
        {
            get { return Properties.Settings.Default.frmmain_panel1_panel4_panel5_size; }
            set { Properties.Settings.Default.frmmain_panel1_panel4_panel5_size = value; }
        }
        /// <summary>
        /// The Yahoo shopping panel, panel8, with filter panel11. Most site pairs here differ by
        /// three (8 and 11, 15 and 18, 32 and 35, 40 and 43, 25 and 28, 47 and 50). The Amazon
        /// pair, 4 and 5, differs by one, so a filter panel number cannot be computed from its site
        /// panel number.
        /// </summary>
        public System.Drawing.Size YahooPanelSize
        {
            // Key frmmain_panel1_panel8_size. The XML key YahooPanelSize matches the property name
            // exactly.
            get { return Properties.Settings.Default.frmmain_panel1_panel8_size; }
            set { Properties.Settings.Default.frmmain_panel1_panel8_size = value; }
        }
        /// <summary>
        /// Key frmmain_panel1_panel8_panel11_size, round-tripped under the XML key
        /// YahooFilterPanelSize.
        /// </summary>
        public System.Drawing.Size YahooFilterPanelSize
        {
            get { return Properties.Settings.Default.frmmain_panel1_panel8_panel11_size; }
            set { Properties.Settings.Default.frmmain_panel1_panel8_panel11_size = value; }
        }
        /// <summary>
        /// The Yahoo auction panel is panel32, a higher number than the Rakuten panel15 and the
        /// favorites panel25. The panel numbers do not follow the order in which the properties are
        /// declared.
        /// </summary>
        public System.Drawing.Size YahooAuctionPanelSize
        {
            // Key frmmain_panel1_panel32_size, written and read as YahooAuctionPanelSize.
            get { return Properties.Settings.Default.frmmain_panel1_panel32_size; }
            set { Properties.Settings.Default.frmmain_panel1_panel32_size = value; }
        }
        /// <summary>
        /// Filter panel35 inside panel32. It is exported and imported as
        /// YahooAuctionFilterPanelSize, and read back with getvaluetosize using the current size as
        /// the fallback.
        /// </summary>
        public System.Drawing.Size YahooAuctionFilterPanelSize
        {
            get { return Properties.Settings.Default.frmmain_panel1_panel32_panel35_size; }
            set { Properties.Settings.Default.frmmain_panel1_panel32_panel35_size = value; }
        }
        /// <summary>
        /// The Rakuten shopping panel, panel15 under panel1. Its filter panel is panel18.
        /// </summary>
        public System.Drawing.Size RakutenPanelSize
        {
            // Key frmmain_panel1_panel15_size, round-tripped as RakutenPanelSize.
            get { return Properties.Settings.Default.frmmain_panel1_panel15_size; }
            set { Properties.Settings.Default.frmmain_panel1_panel15_size = value; }
        }
        /// <summary>
        /// Key frmmain_panel1_panel15_panel18_size, round-tripped under RakutenFilterPanelSize.
        /// </summary>
        public System.Drawing.Size RakutenFilterPanelSize
        {
            get { return Properties.Settings.Default.frmmain_panel1_panel15_panel18_size; }
            set { Properties.Settings.Default.frmmain_panel1_panel15_panel18_size = value; }
        }
        /// <summary>
        /// The Rakuten auction panel, panel40, holds filter panel43. The XML key
        /// RakutenAuctionPanelSize matches the property name.
        /// </summary>
        public System.Drawing.Size RakutenAuctionPanelSize
        {
            get { return Properties.Settings.Default.frmmain_panel1_panel40_size; }
            set { Properties.Settings.Default.frmmain_panel1_panel40_size = value; }
        }
        /// <summary>
        /// Nested key panel40_panel43. Like every panel size, import reads it with getvaluetosize,
        /// with the current value as the fallback.
        /// </summary>
        public System.Drawing.Size RakutenAuctionFilterPanelSize
        {
            get { return Properties.Settings.Default.frmmain_panel1_panel40_panel43_size; }
            set { Properties.Settings.Default.frmmain_panel1_panel40_panel43_size = value; }
        }
        /// <summary>
        /// The favorites panel, panel25, with filter panel28 inside it.
        /// </summary>
        public System.Drawing.Size FavoritePanelSize
        {
            get { return Properties.Settings.Default.frmmain_panel1_panel25_size; }
            set { Properties.Settings.Default.frmmain_panel1_panel25_size = value; }
        }
        /// <summary>
        /// Key frmmain_panel1_panel25_panel28_size, exported as FavoriteFilterPanelSize.
        /// </summary>
        public System.Drawing.Size FavoriteFilterPanelSize
        {
            get { return Properties.Settings.Default.frmmain_panel1_panel25_panel28_size; }
            set { Properties.Settings.Default.frmmain_panel1_panel25_panel28_size = value; }
        }
        /// <summary>
        /// The history panel, panel47, with filter panel50 inside it. This is the last panel pair
        /// exported before the column widths.
        /// </summary>
        public System.Drawing.Size HistoryPanelSize
        {
            get { return Properties.Settings.Default.frmmain_panel1_panel47_size; }
            set { Properties.Settings.Default.frmmain_panel1_panel47_size = value; }
        }
        /// <summary>
        /// The last panel size that execimport reads. The column widths come right after it in both
        /// export and import.
        /// </summary>
        public System.Drawing.Size HistoryFilterPanelSize
        {
            get { return Properties.Settings.Default.frmmain_panel1_panel47_panel50_size; }
            // The setter takes any Size, including zero or negative dimensions, and stores it as
            // given.
            set { Properties.Settings.Default.frmmain_panel1_panel47_panel50_size = value; }
        }
        /// <summary>
        /// Column widths are keyed by list control (ucsearchlist1 to 7) and column number. The same
        /// column number means the same kind of column across lists, for example Column1 for the
        /// image and Column2 for the item name. Not every list stores every column.
        /// </summary>
        public int AmazonJpImageColumnWidth
        {
            // The Amazon list is ucsearchlist1. Its XML width keys use the AmzonJp prefix, so this
            // value is written and read as AmzonJpImageColumnWidth.
            get { return Properties.Settings.Default.frmmain_ucsearchlist1_Column1_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist1_Column1_width = value; }
        }
        /// <summary>
        /// Column2, the item name. It is exported as AmzonJpItemNameColumnWidth and read back with
        /// getvaluetoint.
        /// </summary>
        public int AmazonJpItemNameColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist1_Column2_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist1_Column2_width = value; }
        }
        /// <summary>
        /// Column3 holds the base price. Price1 to Price4 follow as Column4 to Column7, so
        /// AmazonJpPrice4ColumnWidth lands on Column7.
        /// </summary>
        public int AmazonJpPriceColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist1_Column3_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist1_Column3_width = value; }
        }
        /// <summary>
        /// Column4. The Rakuten shopping list stores the same Column4 as its only price column.
        /// </summary>
        public int AmazonJpPrice1ColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist1_Column4_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist1_Column4_width = value; }
        }
        /// <summary>
        /// Column5. The Rakuten auction list also stores a Column5, as its Price2.
        /// </summary>
        public int AmazonJpPrice2ColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist1_Column5_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist1_Column5_width = value; }
        }
        /// <summary>
        /// Column6, exported as AmzonJpPrice3ColumnWidth.
        /// </summary>
        public int AmazonJpPrice3ColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist1_Column6_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist1_Column6_width = value; }
        }
        /// <summary>
        /// Column7, the last of the consecutive price columns in this list.
        /// </summary>
        public int AmazonJpPrice4ColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist1_Column7_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist1_Column7_width = value; }
        }
        /// <summary>
        /// The sales rank column is Column12, not the next number after Column7.
        /// </summary>
        public int AmazonJpSalesRankColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist1_Column12_width; }
            // Exported as AmzonJpSalesRankColumnWidth. It is the last Amazon width written before
            // the Yahoo widths.
            set { Properties.Settings.Default.frmmain_ucsearchlist1_Column12_width = value; }
        }
        /// <summary>
        /// The Yahoo shopping list is ucsearchlist2. From here on, the width keys in the XML match
        /// the property names, with no AmzonJp-style prefix.
        /// </summary>
        public int YahooImageColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist2_Column1_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist2_Column1_width = value; }
        }
        /// <summary>
        /// Column2, the item name, the same column number every list uses for it.
        /// </summary>
        public int YahooItemNameColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist2_Column2_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist2_Column2_width = value; }
        }
        /// <summary>
        /// Column3, the base price. The Yahoo auction and Rakuten auction lists store it too, but
        /// the Rakuten shopping list does not.
        /// </summary>
        public int YahooPriceColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist2_Column3_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist2_Column3_width = value; }
        }
        /// <summary>
        /// Column4, the Price1 column. By number it is shared with the Amazon, Yahoo auction,
        /// Rakuten and Rakuten auction lists.
        /// </summary>
        public int YahooPrice1ColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist2_Column4_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist2_Column4_width = value; }
        }
        /// <summary>
        /// The shop column is Column14, the same number the Rakuten list uses for its shop column.
        /// </summary>
        public int YahooShopColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist2_Column14_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist2_Column14_width = value; }
        }
        /// <summary>
        /// Column15, the review average. The Rakuten list also uses this number.
        /// </summary>
        public int YahooReviewAverageColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist2_Column15_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist2_Column15_width = value; }
        }
        /// <summary>
        /// Column16, the review count. The Rakuten list also uses this number.
        /// </summary>
        public int YahooReviewCountColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist2_Column16_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist2_Column16_width = value; }
        }
        /// <summary>
        /// The Yahoo auction list is ucsearchlist5. It stores the most widths of any list: Column1
        /// to 4, Column17 to 19, and the icon columns 20 to 34.
        /// </summary>
        public int YahooAuctionImageColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column1_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column1_width = value; }
        }
        /// <summary>
        /// Column2, the item name, written as YahooAuctionItemNameColumnWidth.
        /// </summary>
        public int YahooAuctionItemNameColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column2_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column2_width = value; }
        }
        /// <summary>
        /// Column3, the base price. Like the Amazon list, this list keeps both Column3 and Column4.
        /// </summary>
        public int YahooAuctionPriceColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column3_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column3_width = value; }
        }
        /// <summary>
        /// Column4, the Price1 column.
        /// </summary>
        public int YahooAuctionPrice1ColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column4_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column4_width = value; }
        }
        /// <summary>
        /// The bids column is Column17, the same number the Rakuten auction list uses for bids.
        /// </summary>
        public int YahooAuctionBidsColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column17_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column17_width = value; }
        }
        /// <summary>
        /// Column18, the end time. By number it is shared with the Rakuten auction list.
        /// </summary>
        public int YahooAuctionEndTimeColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column18_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column18_width = value; }
        }
        /// <summary>
        /// Column19, the limit time, also shared by number with the Rakuten auction list.
        /// </summary>
        public int YahooAuctionLimitTimeColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column19_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column19_width = value; }
        }
        /// <summary>
        /// The icon columns run without gaps from Column20 here to Column34 for the check icon,
        /// fifteen columns in all.
        /// </summary>
        public int YahooAuctionNewItemIconColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column20_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column20_width = value; }
        }
        /// <summary>
        /// Escrow icon, Column21. The XML key is the property name unchanged.
        /// </summary>
        public int YahooAuctionEscrowIconColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column21_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column21_width = value; }
        }
        /// <summary>
        /// Easy payment icon, Column22.
        /// </summary>
        public int YahooAuctionEasyPaymentIconColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column22_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column22_width = value; }
        }
        /// <summary>
        /// Free shipping icon, Column23.
        /// </summary>
        public int YahooAuctionFreeShippingIconColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column23_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column23_width = value; }
        }
        /// <summary>
        /// Buy-now icon, Column24.
        /// </summary>
        public int YahooAuctionBuyNowIconColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column24_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column24_width = value; }
        }
        /// <summary>
        /// Column25. It is written as YahooAuctionYBankIconColumnWidth, with the same spelling on
        /// import.
        /// </summary>
        public int YahooAuctionYBankIconColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column25_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column25_width = value; }
        }
        /// <summary>
        /// Point icon, Column26.
        /// </summary>
        public int YahooAuctionPointIconColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column26_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column26_width = value; }
        }
        /// <summary>
        /// New icon, Column27. It is a separate entry from the new-item icon in Column20, and the
        /// two keys must not be swapped.
        /// </summary>
        public int YahooAuctionNewIconColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column27_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column27_width = value; }
        }
        /// <summary>
        /// Featured icon, Column28.
        /// </summary>
        public int YahooAuctionFeaturedIconColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column28_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column28_width = value; }
        }
        /// <summary>
        /// English icon, Column29.
        /// </summary>
        public int YahooAuctionEnglishIconColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column29_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column29_width = value; }
        }
        /// <summary>
        /// Wrapping icon, Column30.
        /// </summary>
        public int YahooAuctionWrappingIconColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column30_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column30_width = value; }
        }
        /// <summary>
        /// Store icon, Column31.
        /// </summary>
        public int YahooAuctionStoreIconColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column31_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column31_width = value; }
        }
        /// <summary>
        /// Public icon, Column32.
        /// </summary>
        public int YahooAuctionPublicIconColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column32_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column32_width = value; }
        }
        /// <summary>
        /// Gift icon, Column33.
        /// </summary>
        public int YahooAuctionGiftIconColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column33_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column33_width = value; }
        }
        /// <summary>
        /// Check icon, Column34, the highest column number in this list and the last Yahoo auction
        /// width exported.
        /// </summary>
        public int YahooAuctionCheckIconColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist5_Column34_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist5_Column34_width = value; }
        }
        /// <summary>
        /// The Rakuten shopping list is ucsearchlist3. It stores Column1, 2, 4, 14, 15 and 16.
        /// </summary>
        public int RakutenImageColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist3_Column1_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist3_Column1_width = value; }
        }
        /// <summary>
        /// Column2, the item name, written as RakutenItemNameColumnWidth.
        /// </summary>
        public int RakutenItemNameColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist3_Column2_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist3_Column2_width = value; }
        }
        /// <summary>
        /// This list stores Column4 for its price. No Column3 entry exists for it, unlike the other
        /// item lists.
        /// </summary>
        public int RakutenPrice1ColumnWidth
        {
            // Exported as RakutenPrice1ColumnWidth. No RakutenPriceColumnWidth node exists in
            // either direction.
            get { return Properties.Settings.Default.frmmain_ucsearchlist3_Column4_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist3_Column4_width = value; }
        }
        /// <summary>
        /// The shop column is Column14, matching the Yahoo shopping list's shop column.
        /// </summary>
        public int RakutenShopColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist3_Column14_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist3_Column14_width = value; }
        }
        /// <summary>
        /// Column15, the review average, matching the Yahoo shopping list.
        /// </summary>
        public int RakutenReviewAverageColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist3_Column15_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist3_Column15_width = value; }
        }
        /// <summary>
        /// Column16, the review count, matching the Yahoo shopping list.
        /// </summary>
        public int RakutenReviewCountColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist3_Column16_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist3_Column16_width = value; }
        }
        /// <summary>
        /// The Rakuten auction list is ucsearchlist6. It stores Column1 to 5, Column17 to 19 and
        /// Column35.
        /// </summary>
        public int RakutenAuctionImageColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist6_Column1_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist6_Column1_width = value; }
        }
        /// <summary>
        /// Column2, the item name.
        /// </summary>
        public int RakutenAuctionItemNameColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist6_Column2_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist6_Column2_width = value; }
        }
        /// <summary>
        /// Column3, the base price.
        /// </summary>
        public int RakutenAuctionPriceColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist6_Column3_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist6_Column3_width = value; }
        }
        /// <summary>
        /// Column4, the Price1 column.
        /// </summary>
        public int RakutenAuctionPrice1ColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist6_Column4_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist6_Column4_width = value; }
        }
        /// <summary>
        /// Column5, Price2. Only this list and the Amazon list store a Column5.
        /// </summary>
        public int RakutenAuctionPrice2ColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist6_Column5_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist6_Column5_width = value; }
        }
        /// <summary>
        /// The bids column is Column17, as in the Yahoo auction list.
        /// </summary>
        public int RakutenAuctionBidsColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist6_Column17_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist6_Column17_width = value; }
        }
        /// <summary>
        /// Column18, the end time.
        /// </summary>
        public int RakutenAuctionEndTimeColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist6_Column18_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist6_Column18_width = value; }
        }
        /// <summary>
        /// Column19, the limit time. After it comes the start time, which jumps to Column35.
        /// </summary>
        public int RakutenAuctionLimitTimeColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist6_Column19_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist6_Column19_width = value; }
        }
        /// <summary>
        /// The start time is Column35, which appears only in this list.
        /// </summary>
        public int RakutenAuctionStartTimeColumnWidth
        {
            // Exported as RakutenAuctionStartTimeColumnWidth. It is the last Rakuten auction width
            // before the favorites widths.
            get { return Properties.Settings.Default.frmmain_ucsearchlist6_Column35_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist6_Column35_width = value; }
        }
        /// <summary>
        /// The favorites list, ucsearchlist4, stores no Column1 width, so no image width is saved
        /// for it. Its first stored column is the item name, Column2.
        /// </summary>
        public int FavoriteItemNameColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist4_Column2_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist4_Column2_width = value; }
        }
        /// <summary>
        /// The comment column is Column9, which only the favorites list stores.
        /// </summary>
        public int FavoriteCommentColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist4_Column9_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist4_Column9_width = value; }
        }
        /// <summary>
        /// Column10, the update date. The history list shares this number.
        /// </summary>
        public int FavoriteUpdateColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist4_Column10_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist4_Column10_width = value; }
        }
        /// <summary>
        /// Column11, the add date. The history list shares this number.
        /// </summary>
        public int FavoriteAdddateColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist4_Column11_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist4_Column11_width = value; }
        }
        /// <summary>
        /// The history list is ucsearchlist7. Like the favorites list, it has no Column1 entry.
        /// </summary>
        public int HistoryItemNameColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist7_Column2_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist7_Column2_width = value; }
        }
        /// <summary>
        /// The view count is Column36. Update and add date reuse Column10 and Column11, the same
        /// numbers as in the favorites list.
        /// </summary>
        public int HistoryViewCountColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist7_Column36_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist7_Column36_width = value; }
        }
        /// <summary>
        /// Column10, the same update column number as in the favorites list.
        /// </summary>
        public int HistoryUpdateColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist7_Column10_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist7_Column10_width = value; }
        }
        /// <summary>
        /// Column11. This is the last width, both in the export and in the import.
        /// </summary>
        public int HistoryAdddateColumnWidth
        {
            get { return Properties.Settings.Default.frmmain_ucsearchlist7_Column11_width; }
            set { Properties.Settings.Default.frmmain_ucsearchlist7_Column11_width = value; }
        }
        // 検索キーワード
        public string Keyword
        {
            // The text of comboBox1 in ucsearchkeyword1. Export passes the string straight to
            // createitemnode, and import assigns whatever getvaluetostring returns.
            get { return Properties.Settings.Default.frmmain_ucsearchkeyword1_comboBox1_text; }
            set { Properties.Settings.Default.frmmain_ucsearchkeyword1_comboBox1_text = value; }
        }
        /// <summary>
        /// This returns the settings object's own collection. Changing it in place changes the
        /// stored setting without going through the setter.
        /// </summary>
        public System.Collections.Specialized.StringCollection KeywordHistory
        {
            // Two calls to the getter return the same collection object held by the settings. Code
            // that adds to one result sees the addition through the other.
            get { return Properties.Settings.Default.frmmain_ucsearchkeyword1_comboBox1_datasource; }
            // Assigning replaces the reference the settings hold. A collection obtained earlier
            // from the getter is no longer the stored one afterwards.
            set { Properties.Settings.Default.frmmain_ucsearchkeyword1_comboBox1_datasource = value; }
        }
        // フィルタ1.1 Amazon
        public bool AmazonJpKeywordEnable
        {
            // The keyword filter uses checkBox1 and textBox1. Every site's filter control in this
            // class uses those two numbers for its keyword.
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox1_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox1_checked = value; }
        }
        /// <summary>
        /// The text and its Enable flag are separate settings, so a stored keyword is kept while
        /// the flag is false.
        /// </summary>
        public string AmazonJpKeyword
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_textBox1_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_textBox1_text = value; }
        }
        /// <summary>
        /// From the item name on, each Amazon pair matches checkBox n with textBox n minus 5. Here
        /// that is checkBox14 with textBox9; for the director it is checkBox12 with textBox7.
        /// </summary>
        public bool AmazonJpItemNameEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox14_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox14_checked = value; }
        }
        /// <summary>
        /// textBox9. The favorites filter uses the same checkBox14 and textBox9 numbers for its
        /// item name.
        /// </summary>
        public string AmazonJpItemName
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_textBox9_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_textBox9_text = value; }
        }
        /// <summary>
        /// checkBox8 pairs with textBox3 (8 minus 5).
        /// </summary>
        public bool AmazonJpActorEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox8_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox8_checked = value; }
        }
        /// <summary>
        /// textBox3 in ucsearchfilter1, round-tripped under the key AmazonJpActor.
        /// </summary>
        public string AmazonJpActor
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_textBox3_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_textBox3_text = value; }
        }
        /// <summary>
        /// checkBox9 pairs with textBox4.
        /// </summary>
        public bool AmazonJpArtistEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox9_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox9_checked = value; }
        }
        /// <summary>
        /// textBox4, the artist text. It is read back without a fallback, through getvaluetostring.
        /// </summary>
        public string AmazonJpArtist
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_textBox4_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_textBox4_text = value; }
        }
        /// <summary>
        /// checkBox10 pairs with textBox5.
        /// </summary>
        public bool AmazonJpAuthorEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox10_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox10_checked = value; }
        }
        /// <summary>
        /// textBox5, the author text.
        /// </summary>
        public string AmazonJpAuthor
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_textBox5_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_textBox5_text = value; }
        }
        /// <summary>
        /// checkBox11 pairs with textBox6.
        /// </summary>
        public bool AmazonJpBrandEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox11_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox11_checked = value; }
        }
        /// <summary>
        /// textBox6, the brand text.
        /// </summary>
        public string AmazonJpBrand
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_textBox6_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_textBox6_text = value; }
        }
        /// <summary>
        /// checkBox12 pairs with textBox7.
        /// </summary>
        public bool AmazonJpDirectorEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox12_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox12_checked = value; }
        }
        /// <summary>
        /// textBox7, the director text.
        /// </summary>
        public string AmazonJpDirector
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_textBox7_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_textBox7_text = value; }
        }
        /// <summary>
        /// checkBox13 pairs with textBox8.
        /// </summary>
        public bool AmazonJpManufacturerEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox13_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox13_checked = value; }
        }
        /// <summary>
        /// textBox8, the manufacturer text.
        /// </summary>
        public string AmazonJpManufacturer
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_textBox8_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_textBox8_text = value; }
        }
        /// <summary>
        /// checkBox15 pairs with textBox10, since checkBox14 is taken by the item name.
        /// </summary>
        public bool AmazonJpPublisherEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox15_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox15_checked = value; }
        }
        /// <summary>
        /// textBox10, the last Amazon text field exported and imported.
        /// </summary>
        public string AmazonJpPublisher
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_textBox10_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_textBox10_text = value; }
        }
        /// <summary>
        /// This is a stand-alone check box with no paired text field.
        /// </summary>
        public bool AmazonJpAdult
        {
            // checkBox29. It is written as True or False under AmazonJpAdult and read back with
            // the current value as the fallback.
            get { return Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox29_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter1_checkBox29_checked = value; }
        }
        // フィルタ1.1 Amazon
        // フィルタ1.2 Yahoo
        public bool YahooKeywordEnable
        {
            // The Yahoo shopping filter control is ucsearchfilter2. Its keyword pair is checkBox1
            // and textBox1, as in every filter.
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox1_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox1_checked = value; }
        }
        /// <summary>
        /// Export passes this string to createitemnode directly. Most other filter strings go
        /// through ToString first.
        /// </summary>
        public string YahooKeyword
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_textBox1_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_textBox1_text = value; }
        }
        /// <summary>
        /// checkBox4 enables the AND/OR combo box, comboBox1. Every site that has an AndOr setting
        /// uses these same two numbers.
        /// </summary>
        public bool YahooAndOrEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox4_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox4_checked = value; }
        }
        /// <summary>
        /// The combo box selected value is stored as a string, not as an index.
        /// </summary>
        public string YahooAndOr
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_comboBox1_selectedvalue; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_comboBox1_selectedvalue = value; }
        }
        /// <summary>
        /// The minimum price pairs checkBox2 with numericupdown1, and the maximum pairs checkBox3
        /// with numericupdown2. Every filter here with a price range uses the same numbering.
        /// </summary>
        public bool YahooMinPriceEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox2_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox2_checked = value; }
        }
        /// <summary>
        /// Price bounds come from a NumericUpDown, so they are decimal. Nothing here checks that
        /// the minimum is no greater than the maximum.
        /// </summary>
        public decimal YahooMinPrice
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_numericupdown1_value; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_numericupdown1_value = value; }
        }
        /// <summary>
        /// checkBox3 turns on the maximum bound, independent of the minimum flag.
        /// </summary>
        public bool YahooMaxPriceEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox3_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox3_checked = value; }
        }
        /// <summary>
        /// numericupdown2. It is read back with getvaluetodecimal, with the current maximum as the
        /// fallback.
        /// </summary>
        public decimal YahooMaxPrice
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_numericupdown2_value; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_numericupdown2_value = value; }
        }
        /// <summary>
        /// The shop ID uses checkBox6 and textBox2, the same pair the Rakuten filter uses for its
        /// shop ID.
        /// </summary>
        public bool YahooShopIDEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox6_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox6_checked = value; }
        }
        /// <summary>
        /// textBox2, stored as free text. Nothing here checks its format.
        /// </summary>
        public string YahooShopID
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_textBox2_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_textBox2_text = value; }
        }
        /// <summary>
        /// From JAN on, checkBox n pairs with textBox n minus 5, as in the Amazon filter:
        /// checkBox16 with textBox11.
        /// </summary>
        public bool YahooJANEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox16_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox16_checked = value; }
        }
        /// <summary>
        /// textBox11, the JAN text.
        /// </summary>
        public string YahooJAN
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_textBox11_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_textBox11_text = value; }
        }
        /// <summary>
        /// checkBox17 pairs with textBox12.
        /// </summary>
        public bool YahooISBNEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox17_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox17_checked = value; }
        }
        /// <summary>
        /// textBox12, the ISBN text.
        /// </summary>
        public string YahooISBN
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_textBox12_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_textBox12_text = value; }
        }
        /// <summary>
        /// checkBox18 pairs with textBox13.
        /// </summary>
        public bool YahooProductIdEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox18_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox18_checked = value; }
        }
        /// <summary>
        /// textBox13, the product ID text.
        /// </summary>
        public string YahooProductId
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_textBox13_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_textBox13_text = value; }
        }
        /// <summary>
        /// checkBox19 pairs with textBox14. The Yahoo auction filter uses the same two numbers for
        /// its seller ID.
        /// </summary>
        public bool YahooPersonIdEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox19_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox19_checked = value; }
        }
        /// <summary>
        /// textBox14, the person ID text.
        /// </summary>
        public string YahooPersonId
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_textBox14_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_textBox14_text = value; }
        }
        /// <summary>
        /// checkBox20 pairs with textBox15, the last text pair in this filter.
        /// </summary>
        public bool YahooBrandIdEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox20_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox20_checked = value; }
        }
        /// <summary>
        /// textBox15, the brand ID text.
        /// </summary>
        public string YahooBrandId
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_textBox15_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_textBox15_text = value; }
        }
        /// <summary>
        /// Availability is a stand-alone flag on checkBox5. The Rakuten filter uses checkBox5 for
        /// availability as well.
        /// </summary>
        public bool YahooAvailability
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox5_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox5_checked = value; }
        }
        /// <summary>
        /// Checkbox7 is used for shipping in every site's filter control, the same way checkBox1 is
        /// used for the keyword flag.
        /// </summary>
        public bool YahooShipping
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox7_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox7_checked = value; }
        }
        /// <summary>
        /// checkBox21, discount. No other filter in this class uses this number.
        /// </summary>
        public bool YahooDiscount
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox21_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter2_checkBox21_checked = value; }
        }
        // フィルタ1.2 Yahoo
        // フィルタ1.5 YahooAuction
        public bool YahooAuctionKeywordEnable
        {
            // The Yahoo auction filter control is ucsearchfilter5.
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox1_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox1_checked = value; }
        }
        /// <summary>
        /// Like the other keyword texts, this is passed to createitemnode without ToString on
        /// export.
        /// </summary>
        public string YahooAuctionKeyword
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_textBox1_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_textBox1_text = value; }
        }
        /// <summary>
        /// checkBox4 enables comboBox1, as in the other filters.
        /// </summary>
        public bool YahooAuctionAndOrEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox4_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox4_checked = value; }
        }
        /// <summary>
        /// The AND/OR choice is kept as the combo box's selected value string. Import stores
        /// whatever string it reads, and nothing here checks it against the combo box's items.
        /// </summary>
        public string YahooAuctionAndOr
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_comboBox1_selectedvalue; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_comboBox1_selectedvalue = value; }
        }
        /// <summary>
        /// checkBox2 enables the minimum on numericupdown1.
        /// </summary>
        public bool YahooAuctionMinPriceEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox2_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox2_checked = value; }
        }
        /// <summary>
        /// numericupdown1, the minimum price as a decimal.
        /// </summary>
        public decimal YahooAuctionMinPrice
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_numericupdown1_value; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_numericupdown1_value = value; }
        }
        /// <summary>
        /// checkBox3 enables the maximum on numericupdown2.
        /// </summary>
        public bool YahooAuctionMaxPriceEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox3_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox3_checked = value; }
        }
        /// <summary>
        /// numericupdown2, the maximum price.
        /// </summary>
        public decimal YahooAuctionMaxPrice
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_numericupdown2_value; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_numericupdown2_value = value; }
        }
        /// <summary>
        /// The buy-now price range adds two pairs: checkBox33 with numericupdown3, and checkBox34
        /// with numericupdown4.
        /// </summary>
        public bool YahooAuctionMinBidorBuyPriceEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox33_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox33_checked = value; }
        }
        /// <summary>
        /// numericupdown3. It is imported with getvaluetodecimal and the current value as the
        /// fallback.
        /// </summary>
        public decimal YahooAuctionMinBidorBuyPrice
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_numericupdown3_value; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_numericupdown3_value = value; }
        }
        /// <summary>
        /// checkBox34 enables the upper buy-now bound.
        /// </summary>
        public bool YahooAuctionMaxBidorBuyPriceEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox34_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox34_checked = value; }
        }
        /// <summary>
        /// numericupdown4. Nothing here compares it with the lower buy-now bound.
        /// </summary>
        public decimal YahooAuctionMaxBidorBuyPrice
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_numericupdown4_value; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_numericupdown4_value = value; }
        }
        /// <summary>
        /// checkBox19 and textBox14. This is the pair the Yahoo shopping filter uses for its person
        /// ID.
        /// </summary>
        public bool YahooAuctionSellerIdEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox19_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox19_checked = value; }
        }
        /// <summary>
        /// textBox14, the seller ID text.
        /// </summary>
        public string YahooAuctionSellerId
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_textBox14_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_textBox14_text = value; }
        }
        /// <summary>
        /// checkBox32 enables the store combo box, comboBox2.
        /// </summary>
        public bool YahooAuctionStoreEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox32_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox32_checked = value; }
        }
        /// <summary>
        /// Store, item status, gift icon and location code are each a combo box selected value kept
        /// as a string.
        /// </summary>
        public string YahooAuctionStore
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_comboBox2_selectedvalue; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_comboBox2_selectedvalue = value; }
        }
        /// <summary>
        /// checkBox36 and comboBox4. The Rakuten auction filter uses the same pair for its new-item
        /// flag.
        /// </summary>
        public bool YahooAuctionItemStatusEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox36_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox36_checked = value; }
        }
        /// <summary>
        /// comboBox4's selected value, stored as a string.
        /// </summary>
        public string YahooAuctionItemStatus
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_comboBox4_selectedvalue; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_comboBox4_selectedvalue = value; }
        }
        /// <summary>
        /// checkBox37 enables comboBox5.
        /// </summary>
        public bool YahooAuctionGiftIconEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox37_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox37_checked = value; }
        }
        /// <summary>
        /// comboBox5's selected value, stored as a string.
        /// </summary>
        public string YahooAuctionGiftIcon
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_comboBox5_selectedvalue; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_comboBox5_selectedvalue = value; }
        }
        /// <summary>
        /// Sorted by number, check boxes 32, 35, 36 and 37 line up with comboBox2, 3, 4 and 5. The
        /// properties are declared in a different order.
        /// </summary>
        public bool YahooAuctionLocCdEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox35_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox35_checked = value; }
        }
        /// <summary>
        /// comboBox3's selected value, stored as a string.
        /// </summary>
        public string YahooAuctionLocCd
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_comboBox3_selectedvalue; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_comboBox3_selectedvalue = value; }
        }
        /// <summary>
        /// Free shipping is checkBox7, the number every filter that has a shipping flag uses for
        /// it.
        /// </summary>
        public bool YahooAuctionFreeShipping
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox7_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox7_checked = value; }
        }
        /// <summary>
        /// The thumbnail flag is checkBox22. The Rakuten filters use checkBox22 for their image
        /// flags.
        /// </summary>
        public bool YahooAuctionThumbnail
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox22_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox22_checked = value; }
        }
        /// <summary>
        /// checkBox38 to checkBox46 run consecutively across the nine stand-alone flags, from easy
        /// payment here to offer at the end.
        /// </summary>
        public bool YahooAuctionEasypayment
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox38_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox38_checked = value; }
        }
        /// <summary>
        /// checkBox39, written under the key YahooAuctionYBank.
        /// </summary>
        public bool YahooAuctionYBank
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox39_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox39_checked = value; }
        }
        /// <summary>
        /// checkBox40.
        /// </summary>
        public bool YahooAuctionNew
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox40_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox40_checked = value; }
        }
        /// <summary>
        /// checkBox41.
        /// </summary>
        public bool YahooAuctionWrappingIcon
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox41_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox41_checked = value; }
        }
        /// <summary>
        /// checkBox42. The Rakuten auction filter stores its blow flag on the same number.
        /// </summary>
        public bool YahooAuctionBuyNow
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox42_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox42_checked = value; }
        }
        /// <summary>
        /// checkBox43, written under the key YahooAuctionAttn.
        /// </summary>
        public bool YahooAuctionAttn
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox43_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox43_checked = value; }
        }
        /// <summary>
        /// checkBox44.
        /// </summary>
        public bool YahooAuctionEnglish
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox44_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox44_checked = value; }
        }
        /// <summary>
        /// checkBox45.
        /// </summary>
        public bool YahooAuctionPoint
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox45_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox45_checked = value; }
        }
        /// <summary>
        /// checkBox46, the last of the consecutive flags and the last Yahoo auction entry imported.
        /// </summary>
        public bool YahooAuctionOffer
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox46_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter5_checkBox46_checked = value; }
        }
        // フィルタ1.5 YahooAuction
        // フィルタ1.3 Rakuten
        public bool RakutenKeywordEnable
        {
            // The Rakuten shopping filter control is ucsearchfilter3.
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox1_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox1_checked = value; }
        }
        /// <summary>
        /// textBox1, the keyword. It is exported without ToString.
        /// </summary>
        public string RakutenKeyword
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_textBox1_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_textBox1_text = value; }
        }
        /// <summary>
        /// checkBox4 enables comboBox1 for AND/OR.
        /// </summary>
        public bool RakutenAndOrEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox4_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox4_checked = value; }
        }
        /// <summary>
        /// comboBox1's selected value, stored as a string.
        /// </summary>
        public string RakutenAndOr
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_comboBox1_selectedvalue; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_comboBox1_selectedvalue = value; }
        }
        /// <summary>
        /// checkBox2 with numericupdown1, the minimum price.
        /// </summary>
        public bool RakutenMinPriceEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox2_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox2_checked = value; }
        }
        /// <summary>
        /// numericupdown1, the minimum price.
        /// </summary>
        public decimal RakutenMinPrice
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_numericupdown1_value; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_numericupdown1_value = value; }
        }
        /// <summary>
        /// checkBox3 with numericupdown2, the maximum price.
        /// </summary>
        public bool RakutenMaxPriceEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox3_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox3_checked = value; }
        }
        /// <summary>
        /// numericupdown2, the maximum price.
        /// </summary>
        public decimal RakutenMaxPrice
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_numericupdown2_value; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_numericupdown2_value = value; }
        }
        /// <summary>
        /// checkBox6 with textBox2, the same shop ID pair as in the Yahoo shopping filter.
        /// </summary>
        public bool RakutenShopIDEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox6_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox6_checked = value; }
        }
        /// <summary>
        /// textBox2, the shop ID text.
        /// </summary>
        public string RakutenShopID
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_textBox2_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_textBox2_text = value; }
        }
        /// <summary>
        /// The NG keyword uses checkBox23 and textBox16. The Rakuten auction filter uses the same
        /// pair.
        /// </summary>
        public bool RakutenNgKeywordEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox23_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox23_checked = value; }
        }
        /// <summary>
        /// textBox16. Like the keyword, it is passed to createitemnode without ToString.
        /// </summary>
        public string RakutenNgKeyword
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_textBox16_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_textBox16_text = value; }
        }
        /// <summary>
        /// Purchase type is checkBox24 with comboBox6. Area and point rate follow with the same
        /// offset of 18 (25 with 7, 26 with 8), and the overseas area breaks it with checkBox30 and
        /// comboBox9.
        /// </summary>
        public bool RakutenPurchaseTypeEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox24_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox24_checked = value; }
        }
        /// <summary>
        /// comboBox6's selected value, stored as a string.
        /// </summary>
        public string RakutenPurchaseType
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_comboBox6_selectedvalue; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_comboBox6_selectedvalue = value; }
        }
        /// <summary>
        /// checkBox25 enables comboBox7.
        /// </summary>
        public bool RakutenAsurakuAreaEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox25_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox25_checked = value; }
        }
        /// <summary>
        /// comboBox7's selected value, stored as a string.
        /// </summary>
        public string RakutenAsurakuArea
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_comboBox7_selectedvalue; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_comboBox7_selectedvalue = value; }
        }
        /// <summary>
        /// checkBox26 enables comboBox8.
        /// </summary>
        public bool RakutenPointRateEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox26_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox26_checked = value; }
        }
        /// <summary>
        /// The point rate is kept as the combo box's selected value string, not as a number.
        /// </summary>
        public string RakutenPointRate
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_comboBox8_selectedvalue; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_comboBox8_selectedvalue = value; }
        }
        /// <summary>
        /// checkBox30 enables comboBox9.
        /// </summary>
        public bool RakutenShipOverseasAreaEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox30_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox30_checked = value; }
        }
        /// <summary>
        /// comboBox9's selected value, stored as a string.
        /// </summary>
        public string RakutenShipOverseasArea
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_comboBox9_selectedvalue; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_comboBox9_selectedvalue = value; }
        }
        /// <summary>
        /// checkBox5, the availability flag, on the same number as in the Yahoo shopping filter.
        /// </summary>
        public bool RakutenAvailability
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox5_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox5_checked = value; }
        }
        /// <summary>
        /// checkBox7, the shipping flag.
        /// </summary>
        public bool RakutenShipping
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox7_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox7_checked = value; }
        }
        /// <summary>
        /// checkBox27. No other filter in this class uses this number.
        /// </summary>
        public bool RakutenCreditCardFlag
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox27_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox27_checked = value; }
        }
        /// <summary>
        /// checkBox22, the image flag. The Yahoo auction filter puts its thumbnail flag on this
        /// number.
        /// </summary>
        public bool RakutenImage
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox22_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter3_checkBox22_checked = value; }
        }
        // フィルタ1.3 Rakuten
        // フィルタ1.6 RakutenAuction
        public bool RakutenAuctionKeywordEnable
        {
            // The Rakuten auction filter control is ucsearchfilter6.
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox1_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox1_checked = value; }
        }
        /// <summary>
        /// textBox1, the keyword.
        /// </summary>
        public string RakutenAuctionKeyword
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_textBox1_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_textBox1_text = value; }
        }
        /// <summary>
        /// checkBox4 enables comboBox1.
        /// </summary>
        public bool RakutenAuctionAndOrEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox4_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox4_checked = value; }
        }
        /// <summary>
        /// comboBox1's selected value, stored as a string.
        /// </summary>
        public string RakutenAuctionAndOr
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_comboBox1_selectedvalue; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_comboBox1_selectedvalue = value; }
        }
        /// <summary>
        /// checkBox2 enables the minimum price.
        /// </summary>
        public bool RakutenAuctionMinPriceEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox2_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox2_checked = value; }
        }
        /// <summary>
        /// numericupdown1, the minimum price.
        /// </summary>
        public decimal RakutenAuctionMinPrice
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_numericupdown1_value; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_numericupdown1_value = value; }
        }
        /// <summary>
        /// checkBox3 enables the maximum price.
        /// </summary>
        public bool RakutenAuctionMaxPriceEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox3_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox3_checked = value; }
        }
        /// <summary>
        /// numericupdown2, the maximum price.
        /// </summary>
        public decimal RakutenAuctionMaxPrice
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_numericupdown2_value; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_numericupdown2_value = value; }
        }
        /// <summary>
        /// The "Blow" prices use numericupdown3 and numericupdown4 and checkBox33 and checkBox34.
        /// These are the same control numbers as the Yahoo auction buy-now price filters.
        /// </summary>
        public bool RakutenAuctionMinBlowPriceEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox33_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox33_checked = value; }
        }
        /// <summary>
        /// numericupdown3, the lower blow price.
        /// </summary>
        public decimal RakutenAuctionMinBlowPrice
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_numericupdown3_value; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_numericupdown3_value = value; }
        }
        /// <summary>
        /// checkBox34 enables the upper blow price.
        /// </summary>
        public bool RakutenAuctionMaxBlowPriceEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox34_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox34_checked = value; }
        }
        /// <summary>
        /// numericupdown4. Nothing here compares it with the lower blow price.
        /// </summary>
        public decimal RakutenAuctionMaxBlowPrice
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_numericupdown4_value; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_numericupdown4_value = value; }
        }
        /// <summary>
        /// checkBox23 and textBox16, as in the Rakuten shopping filter's NG keyword.
        /// </summary>
        public bool RakutenAuctionNgKeywordEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox23_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox23_checked = value; }
        }
        /// <summary>
        /// textBox16, the NG keyword text.
        /// </summary>
        public string RakutenAuctionNgKeyword
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_textBox16_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_textBox16_text = value; }
        }
        /// <summary>
        /// checkBox36 enables comboBox4, the pair the Yahoo auction filter uses for item status.
        /// </summary>
        public bool RakutenAuctionNewFlagEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox36_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox36_checked = value; }
        }
        /// <summary>
        /// comboBox4's selected value, stored as a string.
        /// </summary>
        public string RakutenAuctionNewFlag
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_comboBox4_selectedvalue; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_comboBox4_selectedvalue = value; }
        }
        /// <summary>
        /// The bid status is checkBox31 with comboBox10, the highest combo box number in these
        /// filters.
        /// </summary>
        public bool RakutenAuctionBidStatusEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox31_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox31_checked = value; }
        }
        /// <summary>
        /// comboBox10's selected value, stored as a string.
        /// </summary>
        public string RakutenAuctionBidStatus
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_comboBox10_selectedvalue; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_comboBox10_selectedvalue = value; }
        }
        /// <summary>
        /// checkBox42, the number the Yahoo auction filter uses for buy-now.
        /// </summary>
        public bool RakutenAuctionBlowFlag
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox42_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox42_checked = value; }
        }
        /// <summary>
        /// checkBox47. It is written under the key RakutenAuctionY1StartFlag and read back under
        /// that same string.
        /// </summary>
        public bool RakutenAuctionY1StartFlag
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox47_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox47_checked = value; }
        }
        /// <summary>
        /// checkBox48.
        /// </summary>
        public bool RakutenAuctionAnonymityFlag
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox48_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox48_checked = value; }
        }
        /// <summary>
        /// The postage-free flag is checkBox7, the shipping number shared across these filters.
        /// </summary>
        public bool RakutenAuctionPostageFreeFlag
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox7_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox7_checked = value; }
        }
        /// <summary>
        /// checkBox22, the image flag, as in the Rakuten shopping filter.
        /// </summary>
        public bool RakutenAuctionImageFlag
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox22_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox22_checked = value; }
        }
        /// <summary>
        /// checkBox49, just before the three item-type boxes, which are checkBox50 to checkBox52.
        /// </summary>
        public bool RakutenAuctionClosedFlag
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox49_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox49_checked = value; }
        }
        /// <summary>
        /// Item types 1 to 3 are three independent check boxes, so any combination can be stored.
        /// </summary>
        public bool RakutenAuctionItemType1
        {
            // checkBox50, item type 1.
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox50_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox50_checked = value; }
        }
        public bool RakutenAuctionItemType2
        {
            // checkBox51, item type 2.
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox51_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox51_checked = value; }
        }
        public bool RakutenAuctionItemType3
        {
            // checkBox52. All three can be false together, and nothing here prevents that.
            get { return Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox52_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter6_checkBox52_checked = value; }
        }
        // フィルタ1.6 RakutenAuction
        // フィルタ1.4     Favorite
        public bool FavoriteKeywordEnable
        {
            // The favorites filter control is ucsearchfilter4. It has keyword, AND/OR, item name
            // and comment filters, and no price range.
            get { return Properties.Settings.Default.frmmain_ucsearchfilter4_checkBox1_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter4_checkBox1_checked = value; }
        }
        /// <summary>
        /// textBox1, the keyword.
        /// </summary>
        public string FavoriteKeyword
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter4_textBox1_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter4_textBox1_text = value; }
        }
        /// <summary>
        /// checkBox4 enables comboBox1.
        /// </summary>
        public bool FavoriteAndOrEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter4_checkBox4_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter4_checkBox4_checked = value; }
        }
        /// <summary>
        /// comboBox1's selected value, stored as a string.
        /// </summary>
        public string FavoriteAndOr
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter4_comboBox1_selectedvalue; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter4_comboBox1_selectedvalue = value; }
        }
        /// <summary>
        /// checkBox14 with textBox9, the same numbers the Amazon filter uses for its item name.
        /// </summary>
        public bool FavoriteItemNameEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter4_checkBox14_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter4_checkBox14_checked = value; }
        }
        /// <summary>
        /// textBox9, the item name text.
        /// </summary>
        public string FavoriteItemName
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter4_textBox9_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter4_textBox9_text = value; }
        }
        /// <summary>
        /// The comment uses checkBox28 and textBox17. The comment text is textBox17, which only
        /// this filter uses.
        /// </summary>
        public bool FavoriteCommentEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter4_checkBox28_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter4_checkBox28_checked = value; }
        }
        /// <summary>
        /// textBox17, the comment text.
        /// </summary>
        public string FavoriteComment
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter4_textBox17_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter4_textBox17_text = value; }
        }
        // フィルタ1.4     Favorite
        // フィルタ1.7     History
        public bool HistoryKeywordEnable
        {
            // The history filter control is ucsearchfilter7.
            get { return Properties.Settings.Default.frmmain_ucsearchfilter7_checkBox1_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter7_checkBox1_checked = value; }
        }
        /// <summary>
        /// textBox1, the keyword.
        /// </summary>
        public string HistoryKeyword
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter7_textBox1_text; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter7_textBox1_text = value; }
        }
        /// <summary>
        /// checkBox4 enables comboBox1.
        /// </summary>
        public bool HistoryAndOrEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter7_checkBox4_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter7_checkBox4_checked = value; }
        }
        /// <summary>
        /// comboBox1's selected value, stored as a string.
        /// </summary>
        public string HistoryAndOr
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter7_comboBox1_selectedvalue; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter7_comboBox1_selectedvalue = value; }
        }
        /// <summary>
        /// The minimum view count is checkBox53 with numericupdown5, and the maximum is checkBox54
        /// with numericupdown6. These are the highest numbers of each kind in these filters.
        /// </summary>
        public bool HistoryViewCountMinEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter7_checkBox53_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter7_checkBox53_checked = value; }
        }
        /// <summary>
        /// The view count bounds use NumericUpDown, so they are stored as decimal even though they
        /// count views.
        /// </summary>
        public decimal HistoryViewCountMin
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter7_numericupdown5_value; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter7_numericupdown5_value = value; }
        }
        /// <summary>
        /// checkBox54 enables the maximum view count.
        /// </summary>
        public bool HistoryViewCountMaxEnable
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter7_checkBox54_checked; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter7_checkBox54_checked = value; }
        }
        /// <summary>
        /// numericupdown6. A fractional value such as 2.5 can be stored here, because nothing
        /// converts it to a whole number.
        /// </summary>
        public decimal HistoryViewCountMax
        {
            get { return Properties.Settings.Default.frmmain_ucsearchfilter7_numericupdown6_value; }
            set { Properties.Settings.Default.frmmain_ucsearchfilter7_numericupdown6_value = value; }
        }
        // フィルタ1.7     History
        public mdlfrmstate()
            : base()
        {
        }
        /// <summary>
        /// Export appends one item node per setting under the document element, in a fixed order.
        /// The key names written here are the contract with execimport. Renaming a property is
        /// safe, but renaming a key string makes files exported earlier lose that entry on import.
        /// </summary>
        protected override void execexport(XmlDocument xd)
        {
            // The base class runs first, so its entries come before this class's entries in the
            // document and it can prepare the document element used below.
            base.execexport(xd);
            // The enum is written by name, such as "Maximized", not as its number.
            // getvaluetoformwindowstate has to read it back in that form.
            xd.DocumentElement.AppendChild(createitemnode(xd, "WindowState", WindowState.ToString()));
            // Sizes go through the Size overload of createitemnode, not ToString. Their text form
            // is whatever that overload produces, and getvaluetosize must parse the same form.
            xd.DocumentElement.AppendChild(createitemnode(xd, "FormSize", FormSize));
            // The XML key SiteTabPanelSize matches the property name, unlike the settings key
            // frmmain_panel1_size.
            xd.DocumentElement.AppendChild(createitemnode(xd, "SiteTabPanelSize", SiteTabPanelSize));
            // LogPanelSize is written right after the site tab panel, in the same position it is
            // read back by execimport.
            xd.DocumentElement.AppendChild(createitemnode(xd, "LogPanelSize", LogPanelSize));
            // The tab index is written as plain integer text and read back with getvaluetoint.
            xd.DocumentElement.AppendChild(createitemnode(xd, "SiteTabControlSelectedIndex", SiteTabControlSelectedIndex.ToString()));
            // The Amazon panel is written as AmzonJpPanelSize. execimport reads the same string,
            // so the value survives the round trip even though the key differs from the property
            // name.
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmzonJpPanelSize", AmazonJpPanelSize));
            // Also AmzonJp. It must stay identical to the string in the matching getvaluetosize
            // call.
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmzonJpFilterPanelSize", AmazonJpFilterPanelSize));
            // From here, the panel keys match their property names again.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooPanelSize", YahooPanelSize));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooFilterPanelSize", YahooFilterPanelSize));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionPanelSize", YahooAuctionPanelSize));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionFilterPanelSize", YahooAuctionFilterPanelSize));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenPanelSize", RakutenPanelSize));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenFilterPanelSize", RakutenFilterPanelSize));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionPanelSize", RakutenAuctionPanelSize));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionFilterPanelSize", RakutenAuctionFilterPanelSize));
            xd.DocumentElement.AppendChild(createitemnode(xd, "FavoritePanelSize", FavoritePanelSize));
            xd.DocumentElement.AppendChild(createitemnode(xd, "FavoriteFilterPanelSize", FavoriteFilterPanelSize));
            xd.DocumentElement.AppendChild(createitemnode(xd, "HistoryPanelSize", HistoryPanelSize));
            // The last Size node. Every node after this one is written from a string.
            xd.DocumentElement.AppendChild(createitemnode(xd, "HistoryFilterPanelSize", HistoryFilterPanelSize));
            // Column widths are written as integer text, one node per column, in the order used by
            // the column properties.
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmzonJpImageColumnWidth", AmazonJpImageColumnWidth.ToString()));
            // Every Amazon width key keeps the AmzonJp prefix, through the sales rank.
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmzonJpItemNameColumnWidth", AmazonJpItemNameColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmzonJpPriceColumnWidth", AmazonJpPriceColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmzonJpPrice1ColumnWidth", AmazonJpPrice1ColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmzonJpPrice2ColumnWidth", AmazonJpPrice2ColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmzonJpPrice3ColumnWidth", AmazonJpPrice3ColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmzonJpPrice4ColumnWidth", AmazonJpPrice4ColumnWidth.ToString()));
            // The sales rank width is written as AmzonJpSalesRankColumnWidth, the last node with
            // the AmzonJp prefix.
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmzonJpSalesRankColumnWidth", AmazonJpSalesRankColumnWidth.ToString()));
            // The Yahoo widths start here. Their keys match the property names.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooImageColumnWidth", YahooImageColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooItemNameColumnWidth", YahooItemNameColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooPriceColumnWidth", YahooPriceColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooPrice1ColumnWidth", YahooPrice1ColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooShopColumnWidth", YahooShopColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooReviewAverageColumnWidth", YahooReviewAverageColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooReviewCountColumnWidth", YahooReviewCountColumnWidth.ToString()));
            // The Yahoo auction widths, in the order the properties declare them.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionImageColumnWidth", YahooAuctionImageColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionItemNameColumnWidth", YahooAuctionItemNameColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionPriceColumnWidth", YahooAuctionPriceColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionPrice1ColumnWidth", YahooAuctionPrice1ColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionBidsColumnWidth", YahooAuctionBidsColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionEndTimeColumnWidth", YahooAuctionEndTimeColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionLimitTimeColumnWidth", YahooAuctionLimitTimeColumnWidth.ToString()));
            // The icon widths are exported in column order, Column20 through Column34.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionNewItemIconColumnWidth", YahooAuctionNewItemIconColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionEscrowIconColumnWidth", YahooAuctionEscrowIconColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionEasyPaymentIconColumnWidth", YahooAuctionEasyPaymentIconColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionFreeShippingIconColumnWidth", YahooAuctionFreeShippingIconColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionBuyNowIconColumnWidth", YahooAuctionBuyNowIconColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionYBankIconColumnWidth", YahooAuctionYBankIconColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionPointIconColumnWidth", YahooAuctionPointIconColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionNewIconColumnWidth", YahooAuctionNewIconColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionFeaturedIconColumnWidth", YahooAuctionFeaturedIconColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionEnglishIconColumnWidth", YahooAuctionEnglishIconColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionWrappingIconColumnWidth", YahooAuctionWrappingIconColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionStoreIconColumnWidth", YahooAuctionStoreIconColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionPublicIconColumnWidth", YahooAuctionPublicIconColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionGiftIconColumnWidth", YahooAuctionGiftIconColumnWidth.ToString()));
            // The check icon is the last Yahoo auction width written.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionCheckIconColumnWidth", YahooAuctionCheckIconColumnWidth.ToString()));
            // The Rakuten widths start here. No RakutenPriceColumnWidth node is written, because
            // the class has no such property.
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenImageColumnWidth", RakutenImageColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenItemNameColumnWidth", RakutenItemNameColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenPrice1ColumnWidth", RakutenPrice1ColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenShopColumnWidth", RakutenShopColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenReviewAverageColumnWidth", RakutenReviewAverageColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenReviewCountColumnWidth", RakutenReviewCountColumnWidth.ToString()));
            // The Rakuten auction widths, ending with the Column35 start time.
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionImageColumnWidth", RakutenAuctionImageColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionItemNameColumnWidth", RakutenAuctionItemNameColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionPriceColumnWidth", RakutenAuctionPriceColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionPrice1ColumnWidth", RakutenAuctionPrice1ColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionPrice2ColumnWidth", RakutenAuctionPrice2ColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionBidsColumnWidth", RakutenAuctionBidsColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionEndTimeColumnWidth", RakutenAuctionEndTimeColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionLimitTimeColumnWidth", RakutenAuctionLimitTimeColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionStartTimeColumnWidth", RakutenAuctionStartTimeColumnWidth.ToString()));
            // The favorites widths begin with the item name, because no image width exists for
            // that list.
            xd.DocumentElement.AppendChild(createitemnode(xd, "FavoriteItemNameColumnWidth", FavoriteItemNameColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "FavoriteCommentColumnWidth", FavoriteCommentColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "FavoriteUpdateColumnWidth", FavoriteUpdateColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "FavoriteAdddateColumnWidth", FavoriteAdddateColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "HistoryItemNameColumnWidth", HistoryItemNameColumnWidth.ToString()));
            // The history view count, Column36, is written before the update and add dates,
            // Column10 and Column11. This follows the property order, not the column numbers.
            xd.DocumentElement.AppendChild(createitemnode(xd, "HistoryViewCountColumnWidth", HistoryViewCountColumnWidth.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "HistoryUpdateColumnWidth", HistoryUpdateColumnWidth.ToString()));
            // The last width node before the search keyword entries.
            xd.DocumentElement.AppendChild(createitemnode(xd, "HistoryAdddateColumnWidth", HistoryAdddateColumnWidth.ToString()));
            // Keyword is passed as the string itself, without ToString, through the string
            // overload.
            xd.DocumentElement.AppendChild(createitemnode(xd, "Keyword", Keyword));
            // The StringCollection overload writes the whole keyword history. The import side
            // reads it back with getvaluetostringcollection.
            xd.DocumentElement.AppendChild(createitemnode(xd, "KeywordHistory", KeywordHistory));
            // bool.ToString writes "True" or "False". getvaluetobool has to accept that casing.
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpKeywordEnable", AmazonJpKeywordEnable.ToString()));
            // For a string, ToString returns the same string. If this setting were null, the call
            // would throw NullReferenceException before the node is appended, and the lines after
            // it would not run. Keyword lines that pass the string directly leave null handling to
            // createitemnode.
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpKeyword", AmazonJpKeyword.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpItemNameEnable", AmazonJpItemNameEnable.ToString()));
            // Each Amazon value node follows its own Enable node, the same pairing execimport
            // reads back.
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpItemName", AmazonJpItemName.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpActorEnable", AmazonJpActorEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpActor", AmazonJpActor.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpArtistEnable", AmazonJpArtistEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpArtist", AmazonJpArtist.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpAuthorEnable", AmazonJpAuthorEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpAuthor", AmazonJpAuthor.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpBrandEnable", AmazonJpBrandEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpBrand", AmazonJpBrand.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpDirectorEnable", AmazonJpDirectorEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpDirector", AmazonJpDirector.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpManufacturerEnable", AmazonJpManufacturerEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpManufacturer", AmazonJpManufacturer.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpPublisherEnable", AmazonJpPublisherEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpPublisher", AmazonJpPublisher.ToString()));
            // AmazonJpAdult is the last Amazon node. It has no paired text entry.
            xd.DocumentElement.AppendChild(createitemnode(xd, "AmazonJpAdult", AmazonJpAdult.ToString()));
            // The Yahoo shopping filter nodes start here.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooKeywordEnable", YahooKeywordEnable.ToString()));
            // YahooKeyword is passed directly, like Keyword. The other Yahoo strings below call
            // ToString.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooKeyword", YahooKeyword));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAndOrEnable", YahooAndOrEnable.ToString()));
            // The AND/OR value is the combo box's selected value string, written as it is stored.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAndOr", YahooAndOr.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooMinPriceEnable", YahooMinPriceEnable.ToString()));
            // decimal.ToString uses the current culture's number format. A file exported under one
            // culture is read back by getvaluetodecimal, so both sides need the same format for
            // values with a fraction.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooMinPrice", YahooMinPrice.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooMaxPriceEnable", YahooMaxPriceEnable.ToString()));
            // decimal.ToString keeps the stored scale, so a value of 1.50 is written as "1.50",
            // not "1.5", and 3000 as "3000".
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooMaxPrice", YahooMaxPrice.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooShopIDEnable", YahooShopIDEnable.ToString()));
            // The shop ID text, written after its Enable flag.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooShopID", YahooShopID.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooJANEnable", YahooJANEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooJAN", YahooJAN.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooISBNEnable", YahooISBNEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooISBN", YahooISBN.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooProductIdEnable", YahooProductIdEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooProductId", YahooProductId.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooPersonIdEnable", YahooPersonIdEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooPersonId", YahooPersonId.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooBrandIdEnable", YahooBrandIdEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooBrandId", YahooBrandId.ToString()));
            // Availability, shipping and discount are stand-alone flags, each written as True or
            // False.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAvailability", YahooAvailability.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooShipping", YahooShipping.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooDiscount", YahooDiscount.ToString()));
            // The Yahoo auction filter nodes start here.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionKeywordEnable", YahooAuctionKeywordEnable.ToString()));
            // The keyword is passed without ToString, like the other keyword strings.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionKeyword", YahooAuctionKeyword));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionAndOrEnable", YahooAuctionAndOrEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionAndOr", YahooAuctionAndOr.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionMinPriceEnable", YahooAuctionMinPriceEnable.ToString()));
            // The auction price bounds are written the same way as the shopping ones, through
            // decimal.ToString.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionMinPrice", YahooAuctionMinPrice.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionMaxPriceEnable", YahooAuctionMaxPriceEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionMaxPrice", YahooAuctionMaxPrice.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionMinBidorBuyPriceEnable", YahooAuctionMinBidorBuyPriceEnable.ToString()));
            // The buy-now bounds follow the ordinary price bounds.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionMinBidorBuyPrice", YahooAuctionMinBidorBuyPrice.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionMaxBidorBuyPriceEnable", YahooAuctionMaxBidorBuyPriceEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionMaxBidorBuyPrice", YahooAuctionMaxBidorBuyPrice.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionSellerIdEnable", YahooAuctionSellerIdEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionSellerId", YahooAuctionSellerId.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionStoreEnable", YahooAuctionStoreEnable.ToString()));
            // The store, item status, gift icon and location code values are combo box selected
            // value strings.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionStore", YahooAuctionStore.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionItemStatusEnable", YahooAuctionItemStatusEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionItemStatus", YahooAuctionItemStatus.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionGiftIconEnable", YahooAuctionGiftIconEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionGiftIcon", YahooAuctionGiftIcon.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionLocCdEnable", YahooAuctionLocCdEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionLocCd", YahooAuctionLocCd.ToString()));
            // The stand-alone Yahoo auction flags follow, from free shipping to offer.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionFreeShipping", YahooAuctionFreeShipping.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionThumbnail", YahooAuctionThumbnail.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionEasypayment", YahooAuctionEasypayment.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionYBank", YahooAuctionYBank.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionNew", YahooAuctionNew.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionWrappingIcon", YahooAuctionWrappingIcon.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionBuyNow", YahooAuctionBuyNow.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionAttn", YahooAuctionAttn.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionEnglish", YahooAuctionEnglish.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionPoint", YahooAuctionPoint.ToString()));
            // The offer flag is the last Yahoo auction node.
            xd.DocumentElement.AppendChild(createitemnode(xd, "YahooAuctionOffer", YahooAuctionOffer.ToString()));
            // The Rakuten shopping filter nodes start here.
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenKeywordEnable", RakutenKeywordEnable.ToString()));
            // The keyword is passed without ToString.
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenKeyword", RakutenKeyword));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAndOrEnable", RakutenAndOrEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAndOr", RakutenAndOr.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenMinPriceEnable", RakutenMinPriceEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenMinPrice", RakutenMinPrice.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenMaxPriceEnable", RakutenMaxPriceEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenMaxPrice", RakutenMaxPrice.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenShopIDEnable", RakutenShopIDEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenShopID", RakutenShopID.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenNgKeywordEnable", RakutenNgKeywordEnable.ToString()));
            // The NG keyword is also passed without ToString.
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenNgKeyword", RakutenNgKeyword));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenPurchaseTypeEnable", RakutenPurchaseTypeEnable.ToString()));
            // The purchase type, area, point rate and overseas area are combo box selected value
            // strings.
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenPurchaseType", RakutenPurchaseType.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAsurakuAreaEnable", RakutenAsurakuAreaEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAsurakuArea", RakutenAsurakuArea.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenPointRateEnable", RakutenPointRateEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenPointRate", RakutenPointRate.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenShipOverseasAreaEnable", RakutenShipOverseasAreaEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenShipOverseasArea", RakutenShipOverseasArea.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAvailability", RakutenAvailability.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenShipping", RakutenShipping.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenCreditCardFlag", RakutenCreditCardFlag.ToString()));
            // The image flag is the last Rakuten shopping node.
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenImage", RakutenImage.ToString()));
            // The Rakuten auction filter nodes start here.
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionKeywordEnable", RakutenAuctionKeywordEnable.ToString()));
            // The keyword is passed without ToString.
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionKeyword", RakutenAuctionKeyword));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionAndOrEnable", RakutenAuctionAndOrEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionAndOr", RakutenAuctionAndOr.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionMinPriceEnable", RakutenAuctionMinPriceEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionMinPrice", RakutenAuctionMinPrice.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionMaxPriceEnable", RakutenAuctionMaxPriceEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionMaxPrice", RakutenAuctionMaxPrice.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionMinBlowPriceEnable", RakutenAuctionMinBlowPriceEnable.ToString()));
            // The blow price bounds are written with decimal.ToString, the same as the other
            // prices.
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionMinBlowPrice", RakutenAuctionMinBlowPrice.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionMaxBlowPriceEnable", RakutenAuctionMaxBlowPriceEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionMaxBlowPrice", RakutenAuctionMaxBlowPrice.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionNgKeywordEnable", RakutenAuctionNgKeywordEnable.ToString()));
            // The NG keyword is passed without ToString.
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionNgKeyword", RakutenAuctionNgKeyword));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionNewFlagEnable", RakutenAuctionNewFlagEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionNewFlag", RakutenAuctionNewFlag.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionBidStatusEnable", RakutenAuctionBidStatusEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionBidStatus", RakutenAuctionBidStatus.ToString()));
            // The stand-alone Rakuten auction flags follow, ending with the three item types.
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionBlowFlag", RakutenAuctionBlowFlag.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionY1StartFlag", RakutenAuctionY1StartFlag.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionAnonymityFlag", RakutenAuctionAnonymityFlag.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionPostageFreeFlag", RakutenAuctionPostageFreeFlag.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionImageFlag", RakutenAuctionImageFlag.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionClosedFlag", RakutenAuctionClosedFlag.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionItemType1", RakutenAuctionItemType1.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionItemType2", RakutenAuctionItemType2.ToString()));
            // Item type 3 is the last Rakuten auction node.
            xd.DocumentElement.AppendChild(createitemnode(xd, "RakutenAuctionItemType3", RakutenAuctionItemType3.ToString()));
            // The favorites filter nodes start here.
            xd.DocumentElement.AppendChild(createitemnode(xd, "FavoriteKeywordEnable", FavoriteKeywordEnable.ToString()));
            // The keyword is passed without ToString.
            xd.DocumentElement.AppendChild(createitemnode(xd, "FavoriteKeyword", FavoriteKeyword));
            xd.DocumentElement.AppendChild(createitemnode(xd, "FavoriteAndOrEnable", FavoriteAndOrEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "FavoriteAndOr", FavoriteAndOr.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "FavoriteItemNameEnable", FavoriteItemNameEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "FavoriteItemName", FavoriteItemName.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "FavoriteCommentEnable", FavoriteCommentEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "FavoriteComment", FavoriteComment.ToString()));
            // The history filter nodes start here.
            xd.DocumentElement.AppendChild(createitemnode(xd, "HistoryKeywordEnable", HistoryKeywordEnable.ToString()));
            // The keyword is passed without ToString.
            xd.DocumentElement.AppendChild(createitemnode(xd, "HistoryKeyword", HistoryKeyword));
            xd.DocumentElement.AppendChild(createitemnode(xd, "HistoryAndOrEnable", HistoryAndOrEnable.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "HistoryAndOr", HistoryAndOr.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "HistoryViewCountMinEnable", HistoryViewCountMinEnable.ToString()));
            // The view count bounds are decimals, so they are written with decimal.ToString like
            // the prices.
            xd.DocumentElement.AppendChild(createitemnode(xd, "HistoryViewCountMin", HistoryViewCountMin.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "HistoryViewCountMaxEnable", HistoryViewCountMaxEnable.ToString()));
            // The last node appended. The document element then holds the base class entries
            // followed by this class's entries.
            xd.DocumentElement.AppendChild(createitemnode(xd, "HistoryViewCountMax", HistoryViewCountMax.ToString()));
        }
        /// <summary>
        /// Import reads the document that execexport writes. Every key string here must match its
        /// export key exactly, including the "AmzonJp" spelling, or that entry is never found. Most
        /// readers get the current value as a fallback, so a missing entry leaves that setting as
        /// it was. The string readers and the KeywordHistory reader take no fallback argument. What
        /// they assign for a missing entry depends on getvaluetostring and
        /// getvaluetostringcollection, not on the current value.
        /// </summary>
        protected override void execimport(XDocument xd)
        {
            // The base class reads its own entries first, before any setting of this class is
            // assigned.
            base.execimport(xd);
            // Each current value is read before its assignment, so an entry that is missing or
            // fails to read keeps the value already in settings.
            WindowState = getvaluetoformwindowstate(xd, "WindowState", WindowState);
            // If the file lacks FormSize, the current size passed as the fallback is assigned
            // back, leaving the setting as it was.
            FormSize = getvaluetosize(xd, "FormSize", FormSize);
            // The site tab and log panel sizes are read next, in the same order export wrote them.
            SiteTabPanelSize = getvaluetosize(xd, "SiteTabPanelSize", SiteTabPanelSize);
            LogPanelSize = getvaluetosize(xd, "LogPanelSize", LogPanelSize);
            // The imported index is stored without being checked against the tab count.
            SiteTabControlSelectedIndex = getvaluetoint(xd, "SiteTabControlSelectedIndex", SiteTabControlSelectedIndex);
            // The read uses AmzonJpPanelSize, the string execexport writes, not the property name.
            AmazonJpPanelSize = getvaluetosize(xd, "AmzonJpPanelSize", AmazonJpPanelSize);
            // Also AmzonJp, matching the export key.
            AmazonJpFilterPanelSize = getvaluetosize(xd, "AmzonJpFilterPanelSize", AmazonJpFilterPanelSize);
            // From here, the panel keys match their property names.
            YahooPanelSize = getvaluetosize(xd, "YahooPanelSize", YahooPanelSize);
            YahooFilterPanelSize = getvaluetosize(xd, "YahooFilterPanelSize", YahooFilterPanelSize);
            YahooAuctionPanelSize = getvaluetosize(xd, "YahooAuctionPanelSize", YahooAuctionPanelSize);
            YahooAuctionFilterPanelSize = getvaluetosize(xd, "YahooAuctionFilterPanelSize", YahooAuctionFilterPanelSize);
            RakutenPanelSize = getvaluetosize(xd, "RakutenPanelSize", RakutenPanelSize);
            RakutenFilterPanelSize = getvaluetosize(xd, "RakutenFilterPanelSize", RakutenFilterPanelSize);
            RakutenAuctionPanelSize = getvaluetosize(xd, "RakutenAuctionPanelSize", RakutenAuctionPanelSize);
            RakutenAuctionFilterPanelSize = getvaluetosize(xd, "RakutenAuctionFilterPanelSize", RakutenAuctionFilterPanelSize);
            FavoritePanelSize = getvaluetosize(xd, "FavoritePanelSize", FavoritePanelSize);
            FavoriteFilterPanelSize = getvaluetosize(xd, "FavoriteFilterPanelSize", FavoriteFilterPanelSize);
            HistoryPanelSize = getvaluetosize(xd, "HistoryPanelSize", HistoryPanelSize);
            // The last panel size read.
            HistoryFilterPanelSize = getvaluetosize(xd, "HistoryFilterPanelSize", HistoryFilterPanelSize);
            // Widths are assigned as read. Zero or negative values from a file are not rejected
            // here.
            AmazonJpImageColumnWidth = getvaluetoint(xd, "AmzonJpImageColumnWidth", AmazonJpImageColumnWidth);
            // Each Amazon width key keeps the AmzonJp prefix used on export.
            AmazonJpItemNameColumnWidth = getvaluetoint(xd, "AmzonJpItemNameColumnWidth", AmazonJpItemNameColumnWidth);
            AmazonJpPriceColumnWidth = getvaluetoint(xd, "AmzonJpPriceColumnWidth", AmazonJpPriceColumnWidth);
            AmazonJpPrice1ColumnWidth = getvaluetoint(xd, "AmzonJpPrice1ColumnWidth", AmazonJpPrice1ColumnWidth);
            AmazonJpPrice2ColumnWidth = getvaluetoint(xd, "AmzonJpPrice2ColumnWidth", AmazonJpPrice2ColumnWidth);
            AmazonJpPrice3ColumnWidth = getvaluetoint(xd, "AmzonJpPrice3ColumnWidth", AmazonJpPrice3ColumnWidth);
            AmazonJpPrice4ColumnWidth = getvaluetoint(xd, "AmzonJpPrice4ColumnWidth", AmazonJpPrice4ColumnWidth);
            // The sales rank uses the same AmzonJp key that export writes.
            AmazonJpSalesRankColumnWidth = getvaluetoint(xd, "AmzonJpSalesRankColumnWidth", AmazonJpSalesRankColumnWidth);
            // The Yahoo shopping widths begin here. Their keys match the property names.
            YahooImageColumnWidth = getvaluetoint(xd, "YahooImageColumnWidth", YahooImageColumnWidth);
            YahooItemNameColumnWidth = getvaluetoint(xd, "YahooItemNameColumnWidth", YahooItemNameColumnWidth);
            YahooPriceColumnWidth = getvaluetoint(xd, "YahooPriceColumnWidth", YahooPriceColumnWidth);
            YahooPrice1ColumnWidth = getvaluetoint(xd, "YahooPrice1ColumnWidth", YahooPrice1ColumnWidth);
            YahooShopColumnWidth = getvaluetoint(xd, "YahooShopColumnWidth", YahooShopColumnWidth);
            YahooReviewAverageColumnWidth = getvaluetoint(xd, "YahooReviewAverageColumnWidth", YahooReviewAverageColumnWidth);
            YahooReviewCountColumnWidth = getvaluetoint(xd, "YahooReviewCountColumnWidth", YahooReviewCountColumnWidth);
            // The Yahoo auction widths begin here.
            YahooAuctionImageColumnWidth = getvaluetoint(xd, "YahooAuctionImageColumnWidth", YahooAuctionImageColumnWidth);
            YahooAuctionItemNameColumnWidth = getvaluetoint(xd, "YahooAuctionItemNameColumnWidth", YahooAuctionItemNameColumnWidth);
            YahooAuctionPriceColumnWidth = getvaluetoint(xd, "YahooAuctionPriceColumnWidth", YahooAuctionPriceColumnWidth);
            YahooAuctionPrice1ColumnWidth = getvaluetoint(xd, "YahooAuctionPrice1ColumnWidth", YahooAuctionPrice1ColumnWidth);
            YahooAuctionBidsColumnWidth = getvaluetoint(xd, "YahooAuctionBidsColumnWidth", YahooAuctionBidsColumnWidth);
            YahooAuctionEndTimeColumnWidth = getvaluetoint(xd, "YahooAuctionEndTimeColumnWidth", YahooAuctionEndTimeColumnWidth);
            YahooAuctionLimitTimeColumnWidth = getvaluetoint(xd, "YahooAuctionLimitTimeColumnWidth", YahooAuctionLimitTimeColumnWidth);
            // The icon widths are read in column order, Column20 to Column34, matching the export.
            YahooAuctionNewItemIconColumnWidth = getvaluetoint(xd, "YahooAuctionNewItemIconColumnWidth", YahooAuctionNewItemIconColumnWidth);
            YahooAuctionEscrowIconColumnWidth = getvaluetoint(xd, "YahooAuctionEscrowIconColumnWidth", YahooAuctionEscrowIconColumnWidth);
            YahooAuctionEasyPaymentIconColumnWidth = getvaluetoint(xd, "YahooAuctionEasyPaymentIconColumnWidth", YahooAuctionEasyPaymentIconColumnWidth);
            YahooAuctionFreeShippingIconColumnWidth = getvaluetoint(xd, "YahooAuctionFreeShippingIconColumnWidth", YahooAuctionFreeShippingIconColumnWidth);
            YahooAuctionBuyNowIconColumnWidth = getvaluetoint(xd, "YahooAuctionBuyNowIconColumnWidth", YahooAuctionBuyNowIconColumnWidth);
            YahooAuctionYBankIconColumnWidth = getvaluetoint(xd, "YahooAuctionYBankIconColumnWidth", YahooAuctionYBankIconColumnWidth);
            YahooAuctionPointIconColumnWidth = getvaluetoint(xd, "YahooAuctionPointIconColumnWidth", YahooAuctionPointIconColumnWidth);
            YahooAuctionNewIconColumnWidth = getvaluetoint(xd, "YahooAuctionNewIconColumnWidth", YahooAuctionNewIconColumnWidth);
            YahooAuctionFeaturedIconColumnWidth = getvaluetoint(xd, "YahooAuctionFeaturedIconColumnWidth", YahooAuctionFeaturedIconColumnWidth);
            YahooAuctionEnglishIconColumnWidth = getvaluetoint(xd, "YahooAuctionEnglishIconColumnWidth", YahooAuctionEnglishIconColumnWidth);
            YahooAuctionWrappingIconColumnWidth = getvaluetoint(xd, "YahooAuctionWrappingIconColumnWidth", YahooAuctionWrappingIconColumnWidth);
            YahooAuctionStoreIconColumnWidth = getvaluetoint(xd, "YahooAuctionStoreIconColumnWidth", YahooAuctionStoreIconColumnWidth);
            YahooAuctionPublicIconColumnWidth = getvaluetoint(xd, "YahooAuctionPublicIconColumnWidth", YahooAuctionPublicIconColumnWidth);
            YahooAuctionGiftIconColumnWidth = getvaluetoint(xd, "YahooAuctionGiftIconColumnWidth", YahooAuctionGiftIconColumnWidth);
            // The last Yahoo auction width.
            YahooAuctionCheckIconColumnWidth = getvaluetoint(xd, "YahooAuctionCheckIconColumnWidth", YahooAuctionCheckIconColumnWidth);
            // The Rakuten widths begin here. Price1 is the only price read for this list.
            RakutenImageColumnWidth = getvaluetoint(xd, "RakutenImageColumnWidth", RakutenImageColumnWidth);
            RakutenItemNameColumnWidth = getvaluetoint(xd, "RakutenItemNameColumnWidth", RakutenItemNameColumnWidth);
            RakutenPrice1ColumnWidth = getvaluetoint(xd, "RakutenPrice1ColumnWidth", RakutenPrice1ColumnWidth);
            RakutenShopColumnWidth = getvaluetoint(xd, "RakutenShopColumnWidth", RakutenShopColumnWidth);
            RakutenReviewAverageColumnWidth = getvaluetoint(xd, "RakutenReviewAverageColumnWidth", RakutenReviewAverageColumnWidth);
            RakutenReviewCountColumnWidth = getvaluetoint(xd, "RakutenReviewCountColumnWidth", RakutenReviewCountColumnWidth);
            // The Rakuten auction widths, ending with the start time.
            RakutenAuctionImageColumnWidth = getvaluetoint(xd, "RakutenAuctionImageColumnWidth", RakutenAuctionImageColumnWidth);
            RakutenAuctionItemNameColumnWidth = getvaluetoint(xd, "RakutenAuctionItemNameColumnWidth", RakutenAuctionItemNameColumnWidth);
            RakutenAuctionPriceColumnWidth = getvaluetoint(xd, "RakutenAuctionPriceColumnWidth", RakutenAuctionPriceColumnWidth);
            RakutenAuctionPrice1ColumnWidth = getvaluetoint(xd, "RakutenAuctionPrice1ColumnWidth", RakutenAuctionPrice1ColumnWidth);
            RakutenAuctionPrice2ColumnWidth = getvaluetoint(xd, "RakutenAuctionPrice2ColumnWidth", RakutenAuctionPrice2ColumnWidth);
            RakutenAuctionBidsColumnWidth = getvaluetoint(xd, "RakutenAuctionBidsColumnWidth", RakutenAuctionBidsColumnWidth);
            RakutenAuctionEndTimeColumnWidth = getvaluetoint(xd, "RakutenAuctionEndTimeColumnWidth", RakutenAuctionEndTimeColumnWidth);
            RakutenAuctionLimitTimeColumnWidth = getvaluetoint(xd, "RakutenAuctionLimitTimeColumnWidth", RakutenAuctionLimitTimeColumnWidth);
            RakutenAuctionStartTimeColumnWidth = getvaluetoint(xd, "RakutenAuctionStartTimeColumnWidth", RakutenAuctionStartTimeColumnWidth);
            // The favorites widths begin with the item name, because no image width is read for
            // that list.
            FavoriteItemNameColumnWidth = getvaluetoint(xd, "FavoriteItemNameColumnWidth", FavoriteItemNameColumnWidth);
            FavoriteCommentColumnWidth = getvaluetoint(xd, "FavoriteCommentColumnWidth", FavoriteCommentColumnWidth);
            FavoriteUpdateColumnWidth = getvaluetoint(xd, "FavoriteUpdateColumnWidth", FavoriteUpdateColumnWidth);
            FavoriteAdddateColumnWidth = getvaluetoint(xd, "FavoriteAdddateColumnWidth", FavoriteAdddateColumnWidth);
            // The history widths begin here.
            HistoryItemNameColumnWidth = getvaluetoint(xd, "HistoryItemNameColumnWidth", HistoryItemNameColumnWidth);
            HistoryViewCountColumnWidth = getvaluetoint(xd, "HistoryViewCountColumnWidth", HistoryViewCountColumnWidth);
            HistoryUpdateColumnWidth = getvaluetoint(xd, "HistoryUpdateColumnWidth", HistoryUpdateColumnWidth);
            // The last width read. The keyword entries follow.
            HistoryAdddateColumnWidth = getvaluetoint(xd, "HistoryAdddateColumnWidth", HistoryAdddateColumnWidth);
            // Unlike the numeric and boolean entries, the current Keyword is not passed in. The
            // result of getvaluetostring is assigned whether or not the entry exists.
            Keyword = getvaluetostring(xd, "Keyword");
            // The whole keyword history collection is replaced by what the reader returns. It is
            // not merged with the entries already in the combo box history.
            KeywordHistory = getvaluetostringcollection(xd, "KeywordHistory");
            // Each Enable flag and its value are imported independently. A file holding only one
            // of the pair changes only that one.
            AmazonJpKeywordEnable = getvaluetobool(xd, "AmazonJpKeywordEnable", AmazonJpKeywordEnable);
            // As with Keyword, no current value is passed. The result of getvaluetostring is
            // assigned whether or not the entry exists.
            AmazonJpKeyword = getvaluetostring(xd, "AmazonJpKeyword");
            AmazonJpItemNameEnable = getvaluetobool(xd, "AmazonJpItemNameEnable", AmazonJpItemNameEnable);
            // The Enable flag just above keeps its current value if missing. This text takes
            // whatever getvaluetostring returns for a missing entry.
            AmazonJpItemName = getvaluetostring(xd, "AmazonJpItemName");
            AmazonJpActorEnable = getvaluetobool(xd, "AmazonJpActorEnable", AmazonJpActorEnable);
            AmazonJpActor = getvaluetostring(xd, "AmazonJpActor");
            AmazonJpArtistEnable = getvaluetobool(xd, "AmazonJpArtistEnable", AmazonJpArtistEnable);
            AmazonJpArtist = getvaluetostring(xd, "AmazonJpArtist");
            AmazonJpAuthorEnable = getvaluetobool(xd, "AmazonJpAuthorEnable", AmazonJpAuthorEnable);
            AmazonJpAuthor = getvaluetostring(xd, "AmazonJpAuthor");
            AmazonJpBrandEnable = getvaluetobool(xd, "AmazonJpBrandEnable", AmazonJpBrandEnable);
            AmazonJpBrand = getvaluetostring(xd, "AmazonJpBrand");
            AmazonJpDirectorEnable = getvaluetobool(xd, "AmazonJpDirectorEnable", AmazonJpDirectorEnable);
            AmazonJpDirector = getvaluetostring(xd, "AmazonJpDirector");
            AmazonJpManufacturerEnable = getvaluetobool(xd, "AmazonJpManufacturerEnable", AmazonJpManufacturerEnable);
            AmazonJpManufacturer = getvaluetostring(xd, "AmazonJpManufacturer");
            AmazonJpPublisherEnable = getvaluetobool(xd, "AmazonJpPublisherEnable", AmazonJpPublisherEnable);
            AmazonJpPublisher = getvaluetostring(xd, "AmazonJpPublisher");
            // The adult flag is read with the current value as the fallback. It has no paired text
            // read.
            AmazonJpAdult = getvaluetobool(xd, "AmazonJpAdult", AmazonJpAdult);
            YahooKeywordEnable = getvaluetobool(xd, "YahooKeywordEnable", YahooKeywordEnable);
            // The Yahoo keyword string is read with no fallback argument.
            YahooKeyword = getvaluetostring(xd, "YahooKeyword");
            YahooAndOrEnable = getvaluetobool(xd, "YahooAndOrEnable", YahooAndOrEnable);
            // The AND/OR value is read with getvaluetostring and stored unchecked. Nothing here
            // compares it with the combo box's item values.
            YahooAndOr = getvaluetostring(xd, "YahooAndOr");
            YahooMinPriceEnable = getvaluetobool(xd, "YahooMinPriceEnable", YahooMinPriceEnable);
            // If the min or max price is missing, that bound keeps its current value. This can
            // leave the minimum above an imported maximum.
            YahooMinPrice = getvaluetodecimal(xd, "YahooMinPrice", YahooMinPrice);
            YahooMaxPriceEnable = getvaluetobool(xd, "YahooMaxPriceEnable", YahooMaxPriceEnable);
            // The maximum is read independently of the minimum above. Nothing here compares the
            // pair after import.
            YahooMaxPrice = getvaluetodecimal(xd, "YahooMaxPrice", YahooMaxPrice);
            YahooShopIDEnable = getvaluetobool(xd, "YahooShopIDEnable", YahooShopIDEnable);
            // Like every text field, the shop ID has no fallback argument.
            YahooShopID = getvaluetostring(xd, "YahooShopID");
            YahooJANEnable = getvaluetobool(xd, "YahooJANEnable", YahooJANEnable);
            YahooJAN = getvaluetostring(xd, "YahooJAN");
            YahooISBNEnable = getvaluetobool(xd, "YahooISBNEnable", YahooISBNEnable);
            YahooISBN = getvaluetostring(xd, "YahooISBN");
            YahooProductIdEnable = getvaluetobool(xd, "YahooProductIdEnable", YahooProductIdEnable);
            YahooProductId = getvaluetostring(xd, "YahooProductId");
            YahooPersonIdEnable = getvaluetobool(xd, "YahooPersonIdEnable", YahooPersonIdEnable);
            YahooPersonId = getvaluetostring(xd, "YahooPersonId");
            YahooBrandIdEnable = getvaluetobool(xd, "YahooBrandIdEnable", YahooBrandIdEnable);
            YahooBrandId = getvaluetostring(xd, "YahooBrandId");
            // Availability, shipping and discount are read as stand-alone flags, each with its
            // current value as the fallback.
            YahooAvailability = getvaluetobool(xd, "YahooAvailability", YahooAvailability);
            YahooShipping = getvaluetobool(xd, "YahooShipping", YahooShipping);
            YahooDiscount = getvaluetobool(xd, "YahooDiscount", YahooDiscount);
            YahooAuctionKeywordEnable = getvaluetobool(xd, "YahooAuctionKeywordEnable", YahooAuctionKeywordEnable);
            // The Yahoo auction keyword string is read with no fallback argument.
            YahooAuctionKeyword = getvaluetostring(xd, "YahooAuctionKeyword");
            YahooAuctionAndOrEnable = getvaluetobool(xd, "YahooAuctionAndOrEnable", YahooAuctionAndOrEnable);
            // The AND/OR value is stored as read, without a fallback.
            YahooAuctionAndOr = getvaluetostring(xd, "YahooAuctionAndOr");
            YahooAuctionMinPriceEnable = getvaluetobool(xd, "YahooAuctionMinPriceEnable", YahooAuctionMinPriceEnable);
            // The auction price bounds use getvaluetodecimal with the current value as the
            // fallback, like the shopping prices.
            YahooAuctionMinPrice = getvaluetodecimal(xd, "YahooAuctionMinPrice", YahooAuctionMinPrice);
            YahooAuctionMaxPriceEnable = getvaluetobool(xd, "YahooAuctionMaxPriceEnable", YahooAuctionMaxPriceEnable);
            YahooAuctionMaxPrice = getvaluetodecimal(xd, "YahooAuctionMaxPrice", YahooAuctionMaxPrice);
            YahooAuctionMinBidorBuyPriceEnable = getvaluetobool(xd, "YahooAuctionMinBidorBuyPriceEnable", YahooAuctionMinBidorBuyPriceEnable);
            // The buy-now bounds are read after the ordinary bounds, each independently.
            YahooAuctionMinBidorBuyPrice = getvaluetodecimal(xd, "YahooAuctionMinBidorBuyPrice", YahooAuctionMinBidorBuyPrice);
            YahooAuctionMaxBidorBuyPriceEnable = getvaluetobool(xd, "YahooAuctionMaxBidorBuyPriceEnable", YahooAuctionMaxBidorBuyPriceEnable);
            YahooAuctionMaxBidorBuyPrice = getvaluetodecimal(xd, "YahooAuctionMaxBidorBuyPrice", YahooAuctionMaxBidorBuyPrice);
            YahooAuctionSellerIdEnable = getvaluetobool(xd, "YahooAuctionSellerIdEnable", YahooAuctionSellerIdEnable);
            // The seller ID text is read with no fallback argument.
            YahooAuctionSellerId = getvaluetostring(xd, "YahooAuctionSellerId");
            YahooAuctionStoreEnable = getvaluetobool(xd, "YahooAuctionStoreEnable", YahooAuctionStoreEnable);
            // The store, status, gift and location combo values are read as strings with no
            // fallback argument.
            YahooAuctionStore = getvaluetostring(xd, "YahooAuctionStore");
            YahooAuctionItemStatusEnable = getvaluetobool(xd, "YahooAuctionItemStatusEnable", YahooAuctionItemStatusEnable);
            YahooAuctionItemStatus = getvaluetostring(xd, "YahooAuctionItemStatus");
            YahooAuctionGiftIconEnable = getvaluetobool(xd, "YahooAuctionGiftIconEnable", YahooAuctionGiftIconEnable);
            YahooAuctionGiftIcon = getvaluetostring(xd, "YahooAuctionGiftIcon");
            YahooAuctionLocCdEnable = getvaluetobool(xd, "YahooAuctionLocCdEnable", YahooAuctionLocCdEnable);
            YahooAuctionLocCd = getvaluetostring(xd, "YahooAuctionLocCd");
            // The stand-alone flags from free shipping to offer are read in the same order export
            // wrote them.
            YahooAuctionFreeShipping = getvaluetobool(xd, "YahooAuctionFreeShipping", YahooAuctionFreeShipping);
            YahooAuctionThumbnail = getvaluetobool(xd, "YahooAuctionThumbnail", YahooAuctionThumbnail);
            YahooAuctionEasypayment = getvaluetobool(xd, "YahooAuctionEasypayment", YahooAuctionEasypayment);
            YahooAuctionYBank = getvaluetobool(xd, "YahooAuctionYBank", YahooAuctionYBank);
            YahooAuctionNew = getvaluetobool(xd, "YahooAuctionNew", YahooAuctionNew);
            YahooAuctionWrappingIcon = getvaluetobool(xd, "YahooAuctionWrappingIcon", YahooAuctionWrappingIcon);
            YahooAuctionBuyNow = getvaluetobool(xd, "YahooAuctionBuyNow", YahooAuctionBuyNow);
            YahooAuctionAttn = getvaluetobool(xd, "YahooAuctionAttn", YahooAuctionAttn);
            YahooAuctionEnglish = getvaluetobool(xd, "YahooAuctionEnglish", YahooAuctionEnglish);
            YahooAuctionPoint = getvaluetobool(xd, "YahooAuctionPoint", YahooAuctionPoint);
            // The last Yahoo auction entry read.
            YahooAuctionOffer = getvaluetobool(xd, "YahooAuctionOffer", YahooAuctionOffer);
            RakutenKeywordEnable = getvaluetobool(xd, "RakutenKeywordEnable", RakutenKeywordEnable);
            // The Rakuten keyword string is read with no fallback argument.
            RakutenKeyword = getvaluetostring(xd, "RakutenKeyword");
            RakutenAndOrEnable = getvaluetobool(xd, "RakutenAndOrEnable", RakutenAndOrEnable);
            RakutenAndOr = getvaluetostring(xd, "RakutenAndOr");
            RakutenMinPriceEnable = getvaluetobool(xd, "RakutenMinPriceEnable", RakutenMinPriceEnable);
            // The Rakuten price bounds use getvaluetodecimal with the current values as the
            // fallback.
            RakutenMinPrice = getvaluetodecimal(xd, "RakutenMinPrice", RakutenMinPrice);
            RakutenMaxPriceEnable = getvaluetobool(xd, "RakutenMaxPriceEnable", RakutenMaxPriceEnable);
            RakutenMaxPrice = getvaluetodecimal(xd, "RakutenMaxPrice", RakutenMaxPrice);
            RakutenShopIDEnable = getvaluetobool(xd, "RakutenShopIDEnable", RakutenShopIDEnable);
            // The shop ID text is read with no fallback argument.
            RakutenShopID = getvaluetostring(xd, "RakutenShopID");
            RakutenNgKeywordEnable = getvaluetobool(xd, "RakutenNgKeywordEnable", RakutenNgKeywordEnable);
            // The NG keyword string is read with no fallback argument.
            RakutenNgKeyword = getvaluetostring(xd, "RakutenNgKeyword");
            RakutenPurchaseTypeEnable = getvaluetobool(xd, "RakutenPurchaseTypeEnable", RakutenPurchaseTypeEnable);
            // The purchase type, area, point rate and overseas area combo values are read as
            // strings, each with no fallback argument.
            RakutenPurchaseType = getvaluetostring(xd, "RakutenPurchaseType");
            RakutenAsurakuAreaEnable = getvaluetobool(xd, "RakutenAsurakuAreaEnable", RakutenAsurakuAreaEnable);
            RakutenAsurakuArea = getvaluetostring(xd, "RakutenAsurakuArea");
            RakutenPointRateEnable = getvaluetobool(xd, "RakutenPointRateEnable", RakutenPointRateEnable);
            RakutenPointRate = getvaluetostring(xd, "RakutenPointRate");
            RakutenShipOverseasAreaEnable = getvaluetobool(xd, "RakutenShipOverseasAreaEnable", RakutenShipOverseasAreaEnable);
            RakutenShipOverseasArea = getvaluetostring(xd, "RakutenShipOverseasArea");
            // The stand-alone Rakuten flags follow, ending with the image flag.
            RakutenAvailability = getvaluetobool(xd, "RakutenAvailability", RakutenAvailability);
            RakutenShipping = getvaluetobool(xd, "RakutenShipping", RakutenShipping);
            RakutenCreditCardFlag = getvaluetobool(xd, "RakutenCreditCardFlag", RakutenCreditCardFlag);
            RakutenImage = getvaluetobool(xd, "RakutenImage", RakutenImage);
            RakutenAuctionKeywordEnable = getvaluetobool(xd, "RakutenAuctionKeywordEnable", RakutenAuctionKeywordEnable);
            // The Rakuten auction keyword string is read with no fallback argument.
            RakutenAuctionKeyword = getvaluetostring(xd, "RakutenAuctionKeyword");
            RakutenAuctionAndOrEnable = getvaluetobool(xd, "RakutenAuctionAndOrEnable", RakutenAuctionAndOrEnable);
            RakutenAuctionAndOr = getvaluetostring(xd, "RakutenAuctionAndOr");
            RakutenAuctionMinPriceEnable = getvaluetobool(xd, "RakutenAuctionMinPriceEnable", RakutenAuctionMinPriceEnable);
            // The auction price bounds use the current values as the fallback.
            RakutenAuctionMinPrice = getvaluetodecimal(xd, "RakutenAuctionMinPrice", RakutenAuctionMinPrice);
            RakutenAuctionMaxPriceEnable = getvaluetobool(xd, "RakutenAuctionMaxPriceEnable", RakutenAuctionMaxPriceEnable);
            RakutenAuctionMaxPrice = getvaluetodecimal(xd, "RakutenAuctionMaxPrice", RakutenAuctionMaxPrice);
            RakutenAuctionMinBlowPriceEnable = getvaluetobool(xd, "RakutenAuctionMinBlowPriceEnable", RakutenAuctionMinBlowPriceEnable);
            // The blow price bounds are read the same way, each with its own fallback.
            RakutenAuctionMinBlowPrice = getvaluetodecimal(xd, "RakutenAuctionMinBlowPrice", RakutenAuctionMinBlowPrice);
            RakutenAuctionMaxBlowPriceEnable = getvaluetobool(xd, "RakutenAuctionMaxBlowPriceEnable", RakutenAuctionMaxBlowPriceEnable);
            RakutenAuctionMaxBlowPrice = getvaluetodecimal(xd, "RakutenAuctionMaxBlowPrice", RakutenAuctionMaxBlowPrice);
            RakutenAuctionNgKeywordEnable = getvaluetobool(xd, "RakutenAuctionNgKeywordEnable", RakutenAuctionNgKeywordEnable);
            // The NG keyword string is read with no fallback argument.
            RakutenAuctionNgKeyword = getvaluetostring(xd, "RakutenAuctionNgKeyword");
            RakutenAuctionNewFlagEnable = getvaluetobool(xd, "RakutenAuctionNewFlagEnable", RakutenAuctionNewFlagEnable);
            // The new flag and bid status combo values are read as strings with no fallback
            // argument.
            RakutenAuctionNewFlag = getvaluetostring(xd, "RakutenAuctionNewFlag");
            RakutenAuctionBidStatusEnable = getvaluetobool(xd, "RakutenAuctionBidStatusEnable", RakutenAuctionBidStatusEnable);
            RakutenAuctionBidStatus = getvaluetostring(xd, "RakutenAuctionBidStatus");
            // The stand-alone auction flags follow, ending with the item types.
            RakutenAuctionBlowFlag = getvaluetobool(xd, "RakutenAuctionBlowFlag", RakutenAuctionBlowFlag);
            RakutenAuctionY1StartFlag = getvaluetobool(xd, "RakutenAuctionY1StartFlag", RakutenAuctionY1StartFlag);
            RakutenAuctionAnonymityFlag = getvaluetobool(xd, "RakutenAuctionAnonymityFlag", RakutenAuctionAnonymityFlag);
            RakutenAuctionPostageFreeFlag = getvaluetobool(xd, "RakutenAuctionPostageFreeFlag", RakutenAuctionPostageFreeFlag);
            RakutenAuctionImageFlag = getvaluetobool(xd, "RakutenAuctionImageFlag", RakutenAuctionImageFlag);
            RakutenAuctionClosedFlag = getvaluetobool(xd, "RakutenAuctionClosedFlag", RakutenAuctionClosedFlag);
            // Each item type flag is read on its own, so an imported file can set any combination,
            // including all three false.
            RakutenAuctionItemType1 = getvaluetobool(xd, "RakutenAuctionItemType1", RakutenAuctionItemType1);
            RakutenAuctionItemType2 = getvaluetobool(xd, "RakutenAuctionItemType2", RakutenAuctionItemType2);
            RakutenAuctionItemType3 = getvaluetobool(xd, "RakutenAuctionItemType3", RakutenAuctionItemType3);
            FavoriteKeywordEnable = getvaluetobool(xd, "FavoriteKeywordEnable", FavoriteKeywordEnable);
            // The favorites keyword string is read with no fallback argument.
            FavoriteKeyword = getvaluetostring(xd, "FavoriteKeyword");
            FavoriteAndOrEnable = getvaluetobool(xd, "FavoriteAndOrEnable", FavoriteAndOrEnable);
            FavoriteAndOr = getvaluetostring(xd, "FavoriteAndOr");
            FavoriteItemNameEnable = getvaluetobool(xd, "FavoriteItemNameEnable", FavoriteItemNameEnable);
            // The item name and comment texts are read with no fallback argument.
            FavoriteItemName = getvaluetostring(xd, "FavoriteItemName");
            FavoriteCommentEnable = getvaluetobool(xd, "FavoriteCommentEnable", FavoriteCommentEnable);
            FavoriteComment = getvaluetostring(xd, "FavoriteComment");
            HistoryKeywordEnable = getvaluetobool(xd, "HistoryKeywordEnable", HistoryKeywordEnable);
            // The history keyword string is read with no fallback argument.
            HistoryKeyword = getvaluetostring(xd, "HistoryKeyword");
            HistoryAndOrEnable = getvaluetobool(xd, "HistoryAndOrEnable", HistoryAndOrEnable);
            HistoryAndOr = getvaluetostring(xd, "HistoryAndOr");
            HistoryViewCountMinEnable = getvaluetobool(xd, "HistoryViewCountMinEnable", HistoryViewCountMinEnable);
            // The view count bounds use getvaluetodecimal with the current values as the fallback.
            HistoryViewCountMin = getvaluetodecimal(xd, "HistoryViewCountMin", HistoryViewCountMin);
            HistoryViewCountMaxEnable = getvaluetobool(xd, "HistoryViewCountMaxEnable", HistoryViewCountMaxEnable);
            // The last read. Each setter writes straight through, so every value assigned above is
            // already live in the settings object when this method returns.
            HistoryViewCountMax = getvaluetodecimal(xd, "HistoryViewCountMax", HistoryViewCountMax);
        }
    }
}

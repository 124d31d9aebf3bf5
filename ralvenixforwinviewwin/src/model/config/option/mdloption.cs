/*
 * Exposes the program's option set as typed properties that read and write straight through to
 * Properties.Settings.Default, so the object holds no state of its own and every instance sees the
 * same values. Most font, colour, visual bool and row-height options are paired with a read-only
 * ...Default property. That property rebuilds the value from the setting's declared default
 * string, so a caller can restore one option without touching the others. The two overrides move
 * the options to and from XML. execexport appends one item node per option to the root of a
 * document after the base export. execimport reads the same names back through typed getvalue
 * helpers and assigns each result through its setter.
 */
using System;
using System.Drawing;

using System.Xml;
using System.Xml.Linq;

namespace ralvenix.forwin.view.win.model.config.option
{
    /// <summary>
    /// Because every member forwards to the shared settings singleton, several mdloption objects
    /// are not separate copies: a change made through one is visible through all. No member here
    /// calls Save, so a setter changes only the in-memory settings until something else saves them.
    /// </summary>
    public class mdloption : mdlconfig
    {
        /// <summary>
        /// Each getter returns whatever Settings.Default currently holds for its key: the user's
        /// saved value if one was loaded, otherwise the default declared for that setting.
        /// </summary>
        public bool IsWindowStateSave {
            get { return Properties.Settings.Default.option_iswindowstatesave; }
            set { Properties.Settings.Default.option_iswindowstatesave = value; }
        }

        public bool IsVersionCheck {
            get { return Properties.Settings.Default.option_isversioncheck; }
            set { Properties.Settings.Default.option_isversioncheck = value; }
        }

        public bool IsHistorySave {
            get { return Properties.Settings.Default.option_ishistorysave; }
            set { Properties.Settings.Default.option_ishistorysave = value; }
        }

        /// <summary>
        /// The IsAllSearch... flags from here through IsAllSearchHistory are independent bools.
        /// Nothing in this class links them, so any combination, including all false, can be stored
        /// and will be exported as is.
        /// </summary>
        public bool IsAllSearchAmazonJp {
            get { return Properties.Settings.Default.option_isallsearchamazonjp; }
            set { Properties.Settings.Default.option_isallsearchamazonjp = value; }
        }

        public bool IsAllSearchYahoo {
            get { return Properties.Settings.Default.option_isallsearchyahoo; }
            set { Properties.Settings.Default.option_isallsearchyahoo = value; }
        }

        public bool IsAllSearchYahooAuction {
            get { return Properties.Settings.Default.option_isallsearchyahooauction; }
            set { Properties.Settings.Default.option_isallsearchyahooauction = value; }
        }

        public bool IsAllSearchRakuten {
            get { return Properties.Settings.Default.option_isallsearchrakuten; }
            set { Properties.Settings.Default.option_isallsearchrakuten = value; }
        }

        public bool IsAllSearchRakutenAuction {
            get { return Properties.Settings.Default.option_isallsearchrakutenauction; }
            set { Properties.Settings.Default.option_isallsearchrakutenauction = value; }
        }

        public bool IsAllSearchFavorite {
            get { return Properties.Settings.Default.option_isallsearchfavorite; }
            set { Properties.Settings.Default.option_isallsearchfavorite = value; }
        }

        public bool IsAllSearchHistory {
            get { return Properties.Settings.Default.option_isallsearchhistory; }
            set { Properties.Settings.Default.option_isallsearchhistory = value; }
        }

        /// <summary>
        /// The setter does no range check, so zero or a negative count reaches the settings store
        /// unchanged. Any limit on this number has to be enforced by whoever sets or uses it.
        /// </summary>
        public int SearchKeywordHistoryNum {
            get { return Properties.Settings.Default.option_searchkeywordhistorynum; }
            set { Properties.Settings.Default.option_searchkeywordhistorynum = value; }
        }



        /// <summary>
        /// Font, fore-colour and back-colour options each come as a pair: a read/write property on
        /// the live setting, and a ...Default getter that names the same key as a string literal.
        /// If the two names drift apart, a reset restores a different option.
        /// </summary>
        public System.Drawing.Font CategoryTreeFont {
            get { return Properties.Settings.Default.option_categorytreefont; }
            set { Properties.Settings.Default.option_categorytreefont = value; }
        }
        /// <summary>
        /// Reads the declared default, not the current value. Properties[...] looks the setting up
        /// by name, DefaultValue is turned into text, and FontConverter parses that text into a new
        /// Font on every call. The key string must match the setting name exactly: an unknown name
        /// yields null from the collection and the chained DefaultValue access throws.
        /// </summary>
        public System.Drawing.Font CategoryTreeFontDefault {
            get {
                FontConverter fc = new FontConverter();
                return (Font)(fc.ConvertFromString(Properties.Settings.Default.Properties["option_categorytreefont"].DefaultValue.ToString()));
            }
        }

        public System.Drawing.Color CategoryTreeForeColor {
            get { return Properties.Settings.Default.option_categorytreeforecolor; }
            set { Properties.Settings.Default.option_categorytreeforecolor = value; }
        }
        /// <summary>
        /// ColorConverter accepts a colour name or a component list. For example, a declared
        /// default of "White" would come back as Color.White. Text it cannot parse makes
        /// ConvertFromString throw, and the cast to Color depends on the converter returning a
        /// Color for that text.
        /// </summary>
        public System.Drawing.Color CategoryTreeForeColorDefault {
            get {
                ColorConverter cc = new ColorConverter();
                return (Color)(cc.ConvertFromString(Properties.Settings.Default.Properties["option_categorytreeforecolor"].DefaultValue.ToString()));
            }
        }

        /// <summary>
        /// Back-colour twin of the fore colour above. It follows the same read-through and
        /// default-parsing pattern with its own key.
        /// </summary>
        public System.Drawing.Color CategoryTreeBackColor {
            get { return Properties.Settings.Default.option_categorytreebackcolor; }
            set { Properties.Settings.Default.option_categorytreebackcolor = value; }
        }
        public System.Drawing.Color CategoryTreeBackColorDefault {
            get {
                ColorConverter cc = new ColorConverter();
                return (Color)(cc.ConvertFromString(Properties.Settings.Default.Properties["option_categorytreebackcolor"].DefaultValue.ToString()));
            }
        }

        /// <summary>
        /// Category tree bool options follow the same pairing as fonts and colours. Their defaults
        /// are parsed with Boolean.Parse instead of a TypeConverter.
        /// </summary>
        public bool CategoryTreeFullRowSelect {
            get { return Properties.Settings.Default.option_categorytreefullrowselect; }
            set { Properties.Settings.Default.option_categorytreefullrowselect = value; }
        }
        /// <summary>
        /// Boolean.Parse accepts only "True" or "False" in any letter case, with surrounding white
        /// space allowed. A declared default of "true" gives true, while "1", "yes" or an empty
        /// string throws FormatException.
        /// </summary>
        public bool CategoryTreeFullRowSelectDefault {
            get { return Boolean.Parse(Properties.Settings.Default.Properties["option_categorytreefullrowselect"].DefaultValue.ToString()); }
        }

        /// <summary>
        /// Same read-through plus Boolean.Parse default as the full-row-select pair above, under
        /// its own key.
        /// </summary>
        public bool CategoryTreeHideSelection {
            get { return Properties.Settings.Default.option_categorytreehideselection; }
            set { Properties.Settings.Default.option_categorytreehideselection = value; }
        }
        public bool CategoryTreeHideSelectionDefault {
            get { return Boolean.Parse(Properties.Settings.Default.Properties["option_categorytreehideselection"].DefaultValue.ToString()); }
        }

        /// <summary>
        /// The last of the three category tree bools. Its default follows the same parse rules as
        /// the two above.
        /// </summary>
        public bool CategoryTreeShowLines {
            get { return Properties.Settings.Default.option_categorytreeshowlines; }
            set { Properties.Settings.Default.option_categorytreeshowlines = value; }
        }
        public bool CategoryTreeShowLinesDefault {
            get { return Boolean.Parse(Properties.Settings.Default.Properties["option_categorytreeshowlines"].DefaultValue.ToString()); }
        }

        /// <summary>
        /// Filter table panel options repeat the category tree font, fore and back pattern under
        /// option_filtertablepanel* keys.
        /// </summary>
        public System.Drawing.Font FilterTablePanelFont {
            get { return Properties.Settings.Default.option_filtertablepanelfont; }
            set { Properties.Settings.Default.option_filtertablepanelfont = value; }
        }
        /// <summary>
        /// Builds a fresh Font from the declared default string on every read. The result is
        /// unaffected by the current setting or by anything a previous import assigned.
        /// </summary>
        public System.Drawing.Font FilterTablePanelFontDefault {
            get {
                FontConverter fc = new FontConverter();
                return (Font)(fc.ConvertFromString(Properties.Settings.Default.Properties["option_filtertablepanelfont"].DefaultValue.ToString()));
            }
        }

        public System.Drawing.Color FilterTablePanelForeColor {
            get { return Properties.Settings.Default.option_filtertablepanelforecolor; }
            set { Properties.Settings.Default.option_filtertablepanelforecolor = value; }
        }
        public System.Drawing.Color FilterTablePanelForeColorDefault {
            get {
                ColorConverter cc = new ColorConverter();
                return (Color)(cc.ConvertFromString(Properties.Settings.Default.Properties["option_filtertablepanelforecolor"].DefaultValue.ToString()));
            }
        }

        public System.Drawing.Color FilterTablePanelBackColor {
            get { return Properties.Settings.Default.option_filtertablepanelbackcolor; }
            set { Properties.Settings.Default.option_filtertablepanelbackcolor = value; }
        }
        public System.Drawing.Color FilterTablePanelBackColorDefault {
            get {
                ColorConverter cc = new ColorConverter();
                return (Color)(cc.ConvertFromString(Properties.Settings.Default.Properties["option_filtertablepanelbackcolor"].DefaultValue.ToString()));
            }
        }

        /// <summary>
        /// The list options cover default cells, selected cells, column headers, grid, background,
        /// row height and an "other" group. Each live property and its ...Default twin must name
        /// the same settings key.
        /// </summary>
        public System.Drawing.Font ListDefaultCellStyleFont {
            get { return Properties.Settings.Default.option_listdefaultcellstylefont; }
            set { Properties.Settings.Default.option_listdefaultcellstylefont = value; }
        }
        /// <summary>
        /// Same FontConverter parse of the declared default as the other font defaults. A malformed
        /// default string throws here rather than falling back.
        /// </summary>
        public System.Drawing.Font ListDefaultCellStyleFontDefault {
            get {
                FontConverter fc = new FontConverter();
                return (Font)(fc.ConvertFromString(Properties.Settings.Default.Properties["option_listdefaultcellstylefont"].DefaultValue.ToString()));
            }
        }

        public System.Drawing.Color ListDefaultCellStyleForeColor {
            get { return Properties.Settings.Default.option_listdefaultcellstyleforecolor; }
            set { Properties.Settings.Default.option_listdefaultcellstyleforecolor = value; }
        }
        public System.Drawing.Color ListDefaultCellStyleForeColorDefault {
            get {
                ColorConverter cc = new ColorConverter();
                return (Color)(cc.ConvertFromString(Properties.Settings.Default.Properties["option_listdefaultcellstyleforecolor"].DefaultValue.ToString()));
            }
        }

        public System.Drawing.Color ListDefaultCellStyleBackColor {
            get { return Properties.Settings.Default.option_listdefaultcellstylebackcolor; }
            set { Properties.Settings.Default.option_listdefaultcellstylebackcolor = value; }
        }
        public System.Drawing.Color ListDefaultCellStyleBackColorDefault {
            get {
                ColorConverter cc = new ColorConverter();
                return (Color)(cc.ConvertFromString(Properties.Settings.Default.Properties["option_listdefaultcellstylebackcolor"].DefaultValue.ToString()));
            }
        }

        /// <summary>
        /// Selection colours are stored separately from the normal cell colours. Changing
        /// ListDefaultCellStyleForeColor or BackColor leaves these two untouched.
        /// </summary>
        public System.Drawing.Color ListDefaultCellStyleSelectionForeColor {
            get { return Properties.Settings.Default.option_listdefaultcellstyleselectionforecolor; }
            set { Properties.Settings.Default.option_listdefaultcellstyleselectionforecolor = value; }
        }
        public System.Drawing.Color ListDefaultCellStyleSelectionForeColorDefault {
            get {
                ColorConverter cc = new ColorConverter();
                return (Color)(cc.ConvertFromString(Properties.Settings.Default.Properties["option_listdefaultcellstyleselectionforecolor"].DefaultValue.ToString()));
            }
        }

        public System.Drawing.Color ListDefaultCellStyleSelectionBackColor {
            get { return Properties.Settings.Default.option_listdefaultcellstyleselectionbackcolor; }
            set { Properties.Settings.Default.option_listdefaultcellstyleselectionbackcolor = value; }
        }
        public System.Drawing.Color ListDefaultCellStyleSelectionBackColorDefault {
            get {
                ColorConverter cc = new ColorConverter();
                return (Color)(cc.ConvertFromString(Properties.Settings.Default.Properties["option_listdefaultcellstyleselectionbackcolor"].DefaultValue.ToString()));
            }
        }

        /// <summary>
        /// The column header group has only a font. There is no header fore or back colour among
        /// the list options, so exports and imports carry just this one value for it.
        /// </summary>
        public System.Drawing.Font ListColumnHeadersDefaultCellStyleFont {
            get { return Properties.Settings.Default.option_listcolumnheadersdefaultcellstylefont; }
            set { Properties.Settings.Default.option_listcolumnheadersdefaultcellstylefont = value; }
        }
        public System.Drawing.Font ListColumnHeadersDefaultCellStyleFontDefault {
            get {
                FontConverter fc = new FontConverter();
                return (Font)(fc.ConvertFromString(Properties.Settings.Default.Properties["option_listcolumnheadersdefaultcellstylefont"].DefaultValue.ToString()));
            }
        }

        /// <summary>
        /// Grid and background colours use the same ColorConverter default pattern as the cell
        /// colours.
        /// </summary>
        public System.Drawing.Color ListGridColor {
            get { return Properties.Settings.Default.option_listgridcolor; }
            set { Properties.Settings.Default.option_listgridcolor = value; }
        }
        public System.Drawing.Color ListGridColorDefault {
            get {
                ColorConverter cc = new ColorConverter();
                return (Color)(cc.ConvertFromString(Properties.Settings.Default.Properties["option_listgridcolor"].DefaultValue.ToString()));
            }
        }

        public System.Drawing.Color ListBackgroundColor {
            get { return Properties.Settings.Default.option_listbackgroundcolor; }
            set { Properties.Settings.Default.option_listbackgroundcolor = value; }
        }
        public System.Drawing.Color ListBackgroundColorDefault {
            get {
                ColorConverter cc = new ColorConverter();
                return (Color)(cc.ConvertFromString(Properties.Settings.Default.Properties["option_listbackgroundcolor"].DefaultValue.ToString()));
            }
        }

        /// <summary>
        /// No range check on the setter, so zero or a negative height is stored exactly as given.
        /// </summary>
        public int ListRowTemplateHeight {
            get { return Properties.Settings.Default.option_listrowtemplateheight; }
            set { Properties.Settings.Default.option_listrowtemplateheight = value; }
        }
        /// <summary>
        /// Int32.Parse turns the declared default text into a number; for example, "22" gives 22.
        /// Text with a decimal point, such as "22.0", or a value outside the int range throws
        /// FormatException or OverflowException rather than being rounded or clipped.
        /// </summary>
        public int ListRowTemplateHeightDefault {
            get { return Int32.Parse(Properties.Settings.Default.Properties["option_listrowtemplateheight"].DefaultValue.ToString()); }
        }

        /// <summary>
        /// The "other" list group gets its own font, fore and back colour trio, independent of the
        /// default cell style above.
        /// </summary>
        public System.Drawing.Font ListOtherFont {
            get { return Properties.Settings.Default.option_listotherfont; }
            set { Properties.Settings.Default.option_listotherfont = value; }
        }
        public System.Drawing.Font ListOtherFontDefault {
            get {
                FontConverter fc = new FontConverter();
                return (Font)(fc.ConvertFromString(Properties.Settings.Default.Properties["option_listotherfont"].DefaultValue.ToString()));
            }
        }

        public System.Drawing.Color ListOtherForeColor {
            get { return Properties.Settings.Default.option_listotherforecolor; }
            set { Properties.Settings.Default.option_listotherforecolor = value; }
        }
        public System.Drawing.Color ListOtherForeColorDefault {
            get {
                ColorConverter cc = new ColorConverter();
                return (Color)(cc.ConvertFromString(Properties.Settings.Default.Properties["option_listotherforecolor"].DefaultValue.ToString()));
            }
        }

        public System.Drawing.Color ListOtherBackColor {
            get { return Properties.Settings.Default.option_listotherbackcolor; }
            set { Properties.Settings.Default.option_listotherbackcolor = value; }
        }
        public System.Drawing.Color ListOtherBackColorDefault {
            get {
                ColorConverter cc = new ColorConverter();
                return (Color)(cc.ConvertFromString(Properties.Settings.Default.Properties["option_listotherbackcolor"].DefaultValue.ToString()));
            }
        }

        /// <summary>
        /// Header options close the set with one more font, fore and back trio. Their ...Default
        /// getters parse the declared defaults the same way.
        /// </summary>
        public System.Drawing.Font HeaderFont {
            get { return Properties.Settings.Default.option_headerfont; }
            set { Properties.Settings.Default.option_headerfont = value; }
        }
        public System.Drawing.Font HeaderFontDefault {
            get {
                FontConverter fc = new FontConverter();
                return (Font)(fc.ConvertFromString(Properties.Settings.Default.Properties["option_headerfont"].DefaultValue.ToString()));
            }
        }

        public System.Drawing.Color HeaderForeColor {
            get { return Properties.Settings.Default.option_headerforecolor; }
            set { Properties.Settings.Default.option_headerforecolor = value; }
        }
        public System.Drawing.Color HeaderForeColorDefault {
            get {
                ColorConverter cc = new ColorConverter();
                return (Color)(cc.ConvertFromString(Properties.Settings.Default.Properties["option_headerforecolor"].DefaultValue.ToString()));
            }
        }

        public System.Drawing.Color HeaderBackColor {
            get { return Properties.Settings.Default.option_headerbackcolor; }
            set { Properties.Settings.Default.option_headerbackcolor = value; }
        }
        public System.Drawing.Color HeaderBackColorDefault {
            get {
                ColorConverter cc = new ColorConverter();
                return (Color)(cc.ConvertFromString(Properties.Settings.Default.Properties["option_headerbackcolor"].DefaultValue.ToString()));
            }
        }


        /// <summary>
        /// Does nothing beyond the base constructor, because every option lives in
        /// Properties.Settings.Default and there are no fields to initialise.
        /// </summary>
        public mdloption()
            : base()
        {
            
        }


        /// <summary>
        /// The base export runs first, so its nodes come before these under the root element. xd
        /// must already have a DocumentElement, because every item is appended to it and a document
        /// with no root would make the first append throw.
        /// </summary>
        protected override void execexport(XmlDocument xd)
        {
            base.execexport(xd);

            // Booleans are written in their ToString form, "True" or "False". These element names
            // are the keys execimport looks up, so renaming one on either side stops that option
            // from round-tripping.
            xd.DocumentElement.AppendChild(createitemnode(xd,"IsWindowStateSave", IsWindowStateSave.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd,"IsVersionCheck", IsVersionCheck.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd,"IsHistorySave", IsHistorySave.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd,"IsAllSearchAmazonJp", IsAllSearchAmazonJp.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd,"IsAllSearchYahoo", IsAllSearchYahoo.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd,"IsAllSearchYahooAuction", IsAllSearchYahooAuction.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd,"IsAllSearchRakuten", IsAllSearchRakuten.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd,"IsAllSearchRakutenAuction", IsAllSearchRakutenAuction.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "IsAllSearchFavorite", IsAllSearchFavorite.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd, "IsAllSearchHistory", IsAllSearchHistory.ToString()));
            // Ints go out as decimal text; for example, a history count of 20 is written as "20".
            xd.DocumentElement.AppendChild(createitemnode(xd,"SearchKeywordHistoryNum", SearchKeywordHistoryNum.ToString()));
            // Fonts and colours are passed as objects rather than strings. The text stored for
            // them is therefore produced by whichever createitemnode overload the compiler picks
            // for Font or Color.
            xd.DocumentElement.AppendChild(createitemnode(xd,"CategoryTreeFont", CategoryTreeFont));
            xd.DocumentElement.AppendChild(createitemnode(xd,"CategoryTreeForeColor", CategoryTreeForeColor));
            xd.DocumentElement.AppendChild(createitemnode(xd,"CategoryTreeBackColor", CategoryTreeBackColor));
            xd.DocumentElement.AppendChild(createitemnode(xd,"CategoryTreeFullRowSelect", CategoryTreeFullRowSelect.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd,"CategoryTreeHideSelection", CategoryTreeHideSelection.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd,"CategoryTreeShowLines", CategoryTreeShowLines.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd,"FilterTablePanelFont", FilterTablePanelFont));
            xd.DocumentElement.AppendChild(createitemnode(xd,"FilterTablePanelForeColor", FilterTablePanelForeColor));
            xd.DocumentElement.AppendChild(createitemnode(xd,"FilterTablePanelBackColor", FilterTablePanelBackColor));
            xd.DocumentElement.AppendChild(createitemnode(xd,"ListDefaultCellStyleFont", ListDefaultCellStyleFont));
            xd.DocumentElement.AppendChild(createitemnode(xd,"ListDefaultCellStyleForeColor", ListDefaultCellStyleForeColor));
            xd.DocumentElement.AppendChild(createitemnode(xd,"ListDefaultCellStyleBackColor", ListDefaultCellStyleBackColor));
            xd.DocumentElement.AppendChild(createitemnode(xd,"ListDefaultCellStyleSelectionForeColor", ListDefaultCellStyleSelectionForeColor));
            xd.DocumentElement.AppendChild(createitemnode(xd,"ListDefaultCellStyleSelectionBackColor", ListDefaultCellStyleSelectionBackColor));
            xd.DocumentElement.AppendChild(createitemnode(xd,"ListColumnHeadersDefaultCellStyleFont", ListColumnHeadersDefaultCellStyleFont));
            xd.DocumentElement.AppendChild(createitemnode(xd,"ListGridColor", ListGridColor));
            xd.DocumentElement.AppendChild(createitemnode(xd,"ListBackgroundColor", ListBackgroundColor));
            // Row height is written as plain decimal text, like the history count.
            xd.DocumentElement.AppendChild(createitemnode(xd,"ListRowTemplateHeight", ListRowTemplateHeight.ToString()));
            xd.DocumentElement.AppendChild(createitemnode(xd,"ListOtherFont", ListOtherFont));
            xd.DocumentElement.AppendChild(createitemnode(xd,"ListOtherForeColor", ListOtherForeColor));
            xd.DocumentElement.AppendChild(createitemnode(xd,"ListOtherBackColor", ListOtherBackColor));
            // The header trio is appended last. The 35 items written here appear in the same order
            // that execimport reads them back.
            xd.DocumentElement.AppendChild(createitemnode(xd,"HeaderFont", HeaderFont));
            xd.DocumentElement.AppendChild(createitemnode(xd,"HeaderForeColor", HeaderForeColor));
            xd.DocumentElement.AppendChild(createitemnode(xd,"HeaderBackColor", HeaderBackColor));
        }

        /// <summary>
        /// Runs the base import first, then reads back each of the 35 names execexport writes, in
        /// the same order. Assignments take effect one at a time. If a helper throws partway
        /// through, the options already read keep their new values and the rest keep their old
        /// ones.
        /// </summary>
        protected override void execimport(XDocument xd)
        {
            base.execimport(xd);

            // Each helper gets the option's current value as its last argument. The result is
            // assigned through the setter, so the live settings object changes in memory as the
            // import proceeds, and nothing here saves it.
            IsWindowStateSave = getvaluetobool(xd, "IsWindowStateSave", IsWindowStateSave);
            IsVersionCheck = getvaluetobool(xd, "IsVersionCheck", IsVersionCheck);
            IsHistorySave = getvaluetobool(xd, "IsHistorySave", IsHistorySave);
            IsAllSearchAmazonJp = getvaluetobool(xd, "IsAllSearchAmazonJp", IsAllSearchAmazonJp);
            IsAllSearchYahoo = getvaluetobool(xd, "IsAllSearchYahoo", IsAllSearchYahoo);
            IsAllSearchYahooAuction = getvaluetobool(xd, "IsAllSearchYahooAuction", IsAllSearchYahooAuction);
            IsAllSearchRakuten = getvaluetobool(xd, "IsAllSearchRakuten", IsAllSearchRakuten);
            IsAllSearchRakutenAuction = getvaluetobool(xd, "IsAllSearchRakutenAuction", IsAllSearchRakutenAuction);
            IsAllSearchFavorite = getvaluetobool(xd, "IsAllSearchFavorite", IsAllSearchFavorite);
            IsAllSearchHistory = getvaluetobool(xd, "IsAllSearchHistory", IsAllSearchHistory);
            // Int options are read with getvaluetoint. The value goes into the setter without a
            // range check, just as with a direct assignment.
            SearchKeywordHistoryNum = getvaluetoint(xd, "SearchKeywordHistoryNum", SearchKeywordHistoryNum);
            // Fonts and colours use getvaluetofont and getvaluetocolor, the readers for the two
            // types that execexport passes as objects rather than as text.
            CategoryTreeFont = getvaluetofont(xd, "CategoryTreeFont", CategoryTreeFont);
            CategoryTreeForeColor = getvaluetocolor(xd, "CategoryTreeForeColor", CategoryTreeForeColor);
            CategoryTreeBackColor = getvaluetocolor(xd, "CategoryTreeBackColor", CategoryTreeBackColor);
            CategoryTreeFullRowSelect = getvaluetobool(xd, "CategoryTreeFullRowSelect", CategoryTreeFullRowSelect);
            CategoryTreeHideSelection = getvaluetobool(xd, "CategoryTreeHideSelection", CategoryTreeHideSelection);
            CategoryTreeShowLines = getvaluetobool(xd, "CategoryTreeShowLines", CategoryTreeShowLines);
            FilterTablePanelFont = getvaluetofont(xd, "FilterTablePanelFont", FilterTablePanelFont);
            FilterTablePanelForeColor = getvaluetocolor(xd, "FilterTablePanelForeColor", FilterTablePanelForeColor);
            FilterTablePanelBackColor = getvaluetocolor(xd, "FilterTablePanelBackColor", FilterTablePanelBackColor);
            ListDefaultCellStyleFont = getvaluetofont(xd, "ListDefaultCellStyleFont", ListDefaultCellStyleFont);
            ListDefaultCellStyleForeColor = getvaluetocolor(xd, "ListDefaultCellStyleForeColor", ListDefaultCellStyleForeColor);
            ListDefaultCellStyleBackColor = getvaluetocolor(xd, "ListDefaultCellStyleBackColor", ListDefaultCellStyleBackColor);
            ListDefaultCellStyleSelectionForeColor = getvaluetocolor(xd, "ListDefaultCellStyleSelectionForeColor", ListDefaultCellStyleSelectionForeColor);
            ListDefaultCellStyleSelectionBackColor = getvaluetocolor(xd, "ListDefaultCellStyleSelectionBackColor", ListDefaultCellStyleSelectionBackColor);
            ListColumnHeadersDefaultCellStyleFont = getvaluetofont(xd, "ListColumnHeadersDefaultCellStyleFont", ListColumnHeadersDefaultCellStyleFont);
            ListGridColor = getvaluetocolor(xd, "ListGridColor", ListGridColor);
            ListBackgroundColor = getvaluetocolor(xd, "ListBackgroundColor", ListBackgroundColor);
            // Row height is read back as an int under the same name it was exported with.
            ListRowTemplateHeight = getvaluetoint(xd, "ListRowTemplateHeight", ListRowTemplateHeight);
            ListOtherFont = getvaluetofont(xd, "ListOtherFont", ListOtherFont);
            ListOtherForeColor = getvaluetocolor(xd, "ListOtherForeColor", ListOtherForeColor);
            ListOtherBackColor = getvaluetocolor(xd, "ListOtherBackColor", ListOtherBackColor);
            HeaderFont = getvaluetofont(xd, "HeaderFont", HeaderFont);
            HeaderForeColor = getvaluetocolor(xd, "HeaderForeColor", HeaderForeColor);
            // The header back colour is the last option read, matching the final node that
            // execexport appends.
            HeaderBackColor = getvaluetocolor(xd, "HeaderBackColor", HeaderBackColor);
        }
    }
}

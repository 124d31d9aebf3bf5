/*
 * Adapts the option model for the settings screens, with every property reading and writing the
 * matching property of one mdloption created in initmdl. Nothing is checked or cached in between.
 * Most appearance settings come in pairs: a read/write current value and a read-only Default
 * value, so a caller can restore a setting by assigning its default to it. saveconfig,
 * exportconfig and importconfig each run one model operation. Export and import then copy the
 * model's IsSuccess and Msg into this view model, while saveconfig leaves those two values
 * unchanged.
 */
namespace ralvenix.forwin.view.win.viewmodel.config
{
    /// <summary>
    /// オプションの設定、情報取得を行うクラスです。
    /// </summary>
    public class vmoption : vmconfig
    {
        /// <summary>
        /// オプション情報クラスです。
        /// </summary>
        private ralvenix.forwin.view.win.model.config.option.mdloption option;

        /// <summary>
        /// ウィンドウの状態を保存するかどうかを
        /// 取得、設定します。
        /// </summary>
        public bool IsWindowStateSave
        {
            // Both accessors go straight to the model and nothing is held in this class, so an
            // assignment is visible on the very next read.
            get { return option.IsWindowStateSave; }
            set { option.IsWindowStateSave = value; }
        }

        /// <summary>
        /// バージョン更新を確認するかどうかを
        /// 取得、設定します。
        /// </summary>
        public bool IsVersionCheck
        {
            get { return option.IsVersionCheck; }
            set { option.IsVersionCheck = value; }
        }

        /// <summary>
        /// 履歴情報を記憶するかどうかを
        /// 取得、設定します。
        /// </summary>
        public bool IsHistorySave
        {
            get { return option.IsHistorySave; }
            set { option.IsHistorySave = value; }
        }

        /// <summary>
        /// Like the other IsAllSearch properties, this directly passes the model flag of the same
        /// name through.
        /// </summary>
        public bool IsAllSearchAmazonJp
        {
            get { return option.IsAllSearchAmazonJp; }
            set { option.IsAllSearchAmazonJp = value; }
        }

        public bool IsAllSearchYahoo
        {
            get { return option.IsAllSearchYahoo; }
            set { option.IsAllSearchYahoo = value; }
        }

        /// <summary>
        /// Yahoo!オークションからの情報を取得するかどうかを
        /// 取得、設定します。
        /// </summary>
        public bool IsAllSearchYahooAuction
        {
            get { return option.IsAllSearchYahooAuction; }
            set { option.IsAllSearchYahooAuction = value; }
        }

        /// <summary>
        /// 楽天市場からの情報を取得するかどうかを
        /// 取得、設定します。
        /// </summary>
        public bool IsAllSearchRakuten
        {
            get { return option.IsAllSearchRakuten; }
            set { option.IsAllSearchRakuten = value; }
        }

        /// <summary>
        /// 楽天オークションからの情報を取得するかどうかを
        /// 取得、設定します。
        /// </summary>
        public bool IsAllSearchRakutenAuction
        {
            get { return option.IsAllSearchRakutenAuction; }
            set { option.IsAllSearchRakutenAuction = value; }
        }

        /// <summary>
        /// お気に入りからの情報を取得するかどうかを
        /// 取得、設定します。
        /// </summary>
        public bool IsAllSearchFavorite
        {
            get { return option.IsAllSearchFavorite; }
            set { option.IsAllSearchFavorite = value; }
        }

        /// <summary>
        /// 検索履歴からの情報を取得するかどうかを
        /// 取得、設定します。
        /// </summary>
        public bool IsAllSearchHistory
        {
            get { return option.IsAllSearchHistory; }
            set { option.IsAllSearchHistory = value; }
        }

        /// <summary>
        /// 検索キーワード履歴を記憶しておく数を
        /// 取得、設定します。
        /// </summary>
        public int SearchKeywordHistoryNum
        {
            // No range check is done here, so zero, negative or very large counts reach the model
            // unchanged.
            get { return option.SearchKeywordHistoryNum; }
            set { option.SearchKeywordHistoryNum = value; }
        }

        /// <summary>
        /// カテゴリツリー用フォントを
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Font CategoryTreeFont
        {
            // The Font object is passed through as given; this class neither copies nor disposes
            // it.
            get { return option.CategoryTreeFont; }
            set { option.CategoryTreeFont = value; }
        }
        /// <summary>
        /// Read-only with no setter: the default can be read to reset CategoryTreeFont, but it
        /// cannot be changed from here.
        /// </summary>
        public System.Drawing.Font CategoryTreeFontDefault
        {
            get { return option.CategoryTreeFontDefault; }
        }

        /// <summary>
        /// カテゴリツリー用文字色を
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Color CategoryTreeForeColor
        {
            // Color is a value type, so the getter returns a copy and changing it never alters the
            // stored setting; assign a new Color instead.
            get { return option.CategoryTreeForeColor; }
            set { option.CategoryTreeForeColor = value; }
        }
        public System.Drawing.Color CategoryTreeForeColorDefault
        {
            get { return option.CategoryTreeForeColorDefault; }
        }

        /// <summary>
        /// カテゴリツリー用背景色を
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Color CategoryTreeBackColor
        {
            get { return option.CategoryTreeBackColor; }
            set { option.CategoryTreeBackColor = value; }
        }
        public System.Drawing.Color CategoryTreeBackColorDefault
        {
            get { return option.CategoryTreeBackColorDefault; }
        }

        /// <summary>
        /// カテゴリツリー用のアイテム行の全体表示を
        /// 取得、設定します。
        /// </summary>
        public bool CategoryTreeFullRowSelect
        {
            get { return option.CategoryTreeFullRowSelect; }
            set { option.CategoryTreeFullRowSelect = value; }
        }
        /// <summary>
        /// Like every Default property here, the value is defined only by the model, and this class
        /// adds nothing to it.
        /// </summary>
        public bool CategoryTreeFullRowSelectDefault
        {
            get { return option.CategoryTreeFullRowSelectDefault; }
        }

        /// <summary>
        /// カテゴリツリー用のアイテムのフォーカス色のハイライト表示を
        /// 取得、設定します。
        /// </summary>
        public bool CategoryTreeHideSelection
        {
            get { return option.CategoryTreeHideSelection; }
            set { option.CategoryTreeHideSelection = value; }
        }
        public bool CategoryTreeHideSelectionDefault
        {
            get { return option.CategoryTreeHideSelectionDefault; }
        }

        /// <summary>
        /// カテゴリツリー用のアイテム項目の線の表示を
        /// 取得、設定します。
        /// </summary>
        public bool CategoryTreeShowLines
        {
            get { return option.CategoryTreeShowLines; }
            set { option.CategoryTreeShowLines = value; }
        }
        public bool CategoryTreeShowLinesDefault
        {
            get { return option.CategoryTreeShowLinesDefault; }
        }

        /// <summary>
        /// 絞込み検索コントロール用フォントを
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Font FilterTablePanelFont
        {
            // The filter panel keeps its own font and colors, separate from the category tree's,
            // each with its own default.
            get { return option.FilterTablePanelFont; }
            set { option.FilterTablePanelFont = value; }
        }
        public System.Drawing.Font FilterTablePanelFontDefault
        {
            get { return option.FilterTablePanelFontDefault; }
        }

        /// <summary>
        /// 絞込み検索コントロール用文字色を
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Color FilterTablePanelForeColor
        {
            get { return option.FilterTablePanelForeColor; }
            set { option.FilterTablePanelForeColor = value; }
        }
        public System.Drawing.Color FilterTablePanelForeColorDefault
        {
            get { return option.FilterTablePanelForeColorDefault; }
        }

        /// <summary>
        /// 絞込み検索コントロール用背景色を
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Color FilterTablePanelBackColor
        {
            get { return option.FilterTablePanelBackColor; }
            set { option.FilterTablePanelBackColor = value; }
        }
        public System.Drawing.Color FilterTablePanelBackColorDefault
        {
            get { return option.FilterTablePanelBackColorDefault; }
        }

        /// <summary>
        /// 検索結果一覧用フォントを
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Font ListDefaultCellStyleFont
        {
            get { return option.ListDefaultCellStyleFont; }
            set { option.ListDefaultCellStyleFont = value; }
        }
        public System.Drawing.Font ListDefaultCellStyleFontDefault
        {
            get { return option.ListDefaultCellStyleFontDefault; }
        }

        /// <summary>
        /// 検索結果一覧用文字色を
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Color ListDefaultCellStyleForeColor
        {
            get { return option.ListDefaultCellStyleForeColor; }
            set { option.ListDefaultCellStyleForeColor = value; }
        }
        public System.Drawing.Color ListDefaultCellStyleForeColorDefault
        {
            get { return option.ListDefaultCellStyleForeColorDefault; }
        }

        /// <summary>
        /// 検索結果一覧用背景色を
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Color ListDefaultCellStyleBackColor
        {
            get { return option.ListDefaultCellStyleBackColor; }
            set { option.ListDefaultCellStyleBackColor = value; }
        }
        public System.Drawing.Color ListDefaultCellStyleBackColorDefault
        {
            get { return option.ListDefaultCellStyleBackColorDefault; }
        }

        /// <summary>
        /// 検索結果一覧用選択時文字色を
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Color ListDefaultCellStyleSelectionForeColor
        {
            // The selection colors are settings separate from the normal cell colors above, and
            // each has its own default.
            get { return option.ListDefaultCellStyleSelectionForeColor; }
            set { option.ListDefaultCellStyleSelectionForeColor = value; }
        }
        public System.Drawing.Color ListDefaultCellStyleSelectionForeColorDefault
        {
            get { return option.ListDefaultCellStyleSelectionForeColorDefault; }
        }

        /// <summary>
        /// 検索結果一覧用選択時背景色を
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Color ListDefaultCellStyleSelectionBackColor
        {
            get { return option.ListDefaultCellStyleSelectionBackColor; }
            set { option.ListDefaultCellStyleSelectionBackColor = value; }
        }
        public System.Drawing.Color ListDefaultCellStyleSelectionBackColorDefault
        {
            get { return option.ListDefaultCellStyleSelectionBackColorDefault; }
        }

        /// <summary>
        /// 検索結果一覧項目用フォントを
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Font ListColumnHeadersDefaultCellStyleFont
        {
            // This is the list's column header font, stored apart from the cell font
            // ListDefaultCellStyleFont.
            get { return option.ListColumnHeadersDefaultCellStyleFont; }
            set { option.ListColumnHeadersDefaultCellStyleFont = value; }
        }
        public System.Drawing.Font ListColumnHeadersDefaultCellStyleFontDefault
        {
            get { return option.ListColumnHeadersDefaultCellStyleFontDefault; }
        }

        /// <summary>
        /// 検索結果一覧罫線表示色を
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Color ListGridColor
        {
            get { return option.ListGridColor; }
            set { option.ListGridColor = value; }
        }
        public System.Drawing.Color ListGridColorDefault
        {
            get { return option.ListGridColorDefault; }
        }

        /// <summary>
        /// 検索結果一覧の背景色を
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Color ListBackgroundColor
        {
            get { return option.ListBackgroundColor; }
            set { option.ListBackgroundColor = value; }
        }
        public System.Drawing.Color ListBackgroundColorDefault
        {
            get { return option.ListBackgroundColorDefault; }
        }

        /// <summary>
        /// 検索結果一覧高さを
        /// 取得、設定します。
        /// </summary>
        public int ListRowTemplateHeight
        {
            // The row height also passes through unchecked, so any int the caller sets reaches the
            // model.
            get { return option.ListRowTemplateHeight; }
            set { option.ListRowTemplateHeight = value; }
        }
        public int ListRowTemplateHeightDefault
        {
            get { return option.ListRowTemplateHeightDefault; }
        }

        /// <summary>
        /// 検索結果一覧その他項目フォントを
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Font ListOtherFont
        {
            // The Other group has its own font and two colors, each with a default, separate from
            // the list's cell style.
            get { return option.ListOtherFont; }
            set { option.ListOtherFont = value; }
        }
        public System.Drawing.Font ListOtherFontDefault
        {
            get { return option.ListOtherFontDefault; }
        }

        /// <summary>
        /// 検索結果一覧その他項目文字色を
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Color ListOtherForeColor
        {
            get { return option.ListOtherForeColor; }
            set { option.ListOtherForeColor = value; }
        }
        public System.Drawing.Color ListOtherForeColorDefault
        {
            get { return option.ListOtherForeColorDefault; }
        }

        /// <summary>
        /// 検索結果一覧その他項目背景色を
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Color ListOtherBackColor
        {
            get { return option.ListOtherBackColor; }
            set { option.ListOtherBackColor = value; }
        }
        public System.Drawing.Color ListOtherBackColorDefault
        {
            get { return option.ListOtherBackColorDefault; }
        }

        /// <summary>
        /// ヘッダ用フォントを
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Font HeaderFont
        {
            // The header font and colors follow the same current-and-default pattern as the list
            // and tree settings.
            get { return option.HeaderFont; }
            set { option.HeaderFont = value; }
        }
        public System.Drawing.Font HeaderFontDefault
        {
            get { return option.HeaderFontDefault; }
        }

        /// <summary>
        /// ヘッダ用文字色を
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Color HeaderForeColor
        {
            get { return option.HeaderForeColor; }
            set { option.HeaderForeColor = value; }
        }
        public System.Drawing.Color HeaderForeColorDefault
        {
            get { return option.HeaderForeColorDefault; }
        }

        /// <summary>
        /// ヘッダ用背景色を
        /// 取得、設定します。
        /// </summary>
        public System.Drawing.Color HeaderBackColor
        {
            get { return option.HeaderBackColor; }
            set { option.HeaderBackColor = value; }
        }
        public System.Drawing.Color HeaderBackColorDefault
        {
            get { return option.HeaderBackColorDefault; }
        }


        /// <summary>
        /// The base path is overridden with the model's own, so reading or setting FilePath here
        /// works on the option model's path, and this class keeps no copy.
        /// </summary>
        public override string FilePath
        {
            get { return option.FilePath; }
            set { option.FilePath = value; }
        }

        /// <summary>
        /// モデルを初期しクラスを初期化します。
        /// </summary>
        protected override void initmdl()
        {
            // Each call creates a new model, dropping any values set through this view model on
            // the previous instance.
            option = new model.config.option.mdloption();
        }

        /// <summary>
        /// 設定情報を更新します。
        /// </summary>
        protected override void saveconfig()
        {

            //オプション情報を更新します
            option.ExecUpdate();
        }

        /// <summary>
        /// 設定情報をファイル出力を行います。
        /// </summary>
        protected override void exportconfig()
        {

            //XMLファイルとして設定情報を出力
            option.ExecExport();

            //処理結果を取得
            issuccess = option.IsSuccess;
            // IsSuccess and Msg are copied after ExecExport returns, so they describe this export
            // and replace any earlier result.
            msg = option.Msg;
        }

        /// <summary>
        /// 設定情報をファイル入力を行います。
        /// </summary>
        protected override void importconfig()
        {

            //XMLファイルから設定情報を入力
            option.ExecImport();

            //処理結果を取得
            issuccess = option.IsSuccess;
            // Read after ExecImport, replacing the result left by any earlier export or import.
            msg = option.Msg;
        }
    }
}

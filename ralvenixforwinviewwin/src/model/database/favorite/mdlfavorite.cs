using PrivateSolution3.Data.Command;

namespace ralvenix.forwin.view.win.model.database.favorite
{
    /// <summary>
    /// Base for favourite-table models: the Sel properties hold the select conditions and mark the
    /// select as changed, while the Up properties hold the values for insert, update and delete.
    /// </summary>
    public abstract class mdlfavorite : mdldatabase
    {
        //----------
        // テーブル定数
        /// <summary>
        /// お気に入りテーブル名(db_favorite)
        /// </summary>
        protected const string Tbl_db_favorite          = "db_favorite";

        //----------
        // 列定数
        /// <summary>
        /// 商品ID列
        /// </summary>
        protected const string Col_item_id              = "item_id";
        /// <summary>
        /// 商品サイト列
        /// </summary>
        protected const string Col_item_site            = "item_site";
        /// <summary>
        /// 商品名列
        /// </summary>
        protected const string Col_item_name            = "item_name";
        /// <summary>
        /// コメント
        /// </summary>
        protected const string Col_comment              = "comment";
        /// <summary>
        /// キーワード列
        /// </summary>
        protected const string Col_keyword              = "keyword";
        /// <summary>
        /// 登録日列
        /// </summary>
        protected const string Col_ins_date             = "ins_date";
        /// <summary>
        /// 更新日列
        /// </summary>
        protected const string Col_up_date              = "up_date";

        /// <summary>
        /// selactコマンド用ID
        /// </summary>
        private int? selid = null;

        /// <summary>
        /// selactコマンド用itemid
        /// </summary>
        private string selitemid;

        /// <summary>
        /// selactコマンド用item_site
        /// </summary>
        private int? selitemsite                = null;

        /// <summary>
        /// selactコマンド用item_name
        /// </summary>
        private string selitemname;

        /// <summary>
        /// selactコマンド用comment
        /// </summary>
        private string selcomment;

        /// <summary>
        /// selactコマンド用keyword
        /// </summary>
        private string selkeyword;

        /// <summary>
        /// selactコマンド用orderby
        /// </summary>
        private string selorderby;

        /// <summary>
        /// selactコマンド用andor
        /// </summary>
        private string selandor;

        /// <summary>
        /// selactコマンド用ID
        /// </summary>
        public int? SelId {
            get {
                return selid;
            }

            set {
                // Setting the same value again, null included, leaves IsChangeSelect alone, so
                // repeated assignments do not force a new select.
                if (selid == value) {
                    return; // 結果が等しい場合には、戻る
                }

                // The flag is raised before the field changes, and it is never lowered in this
                // class, so resetting it is left to whoever reads it.
                IsChangeSelect = true; // 更新敢行
                selid = value; // 値更新
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public int? UpId { get; set; }

        /// <summary>
        /// item_id
        /// </summary>
        public string SelItemId {
            get {
                return selitemid;
            }

            set {
                // String equality here compares contents, so assigning an equal string from a
                // different source does not mark the select as changed.
                if (selitemid == value) {
                    return; // 結果が等しい場合には、戻る
                }

                IsChangeSelect = true; // 更新敢行
                selitemid = value; // 値更新
            }
        }

        /// <summary>
        /// item_id
        /// </summary>
        public string UpItemId { get; set; }

        /// <summary>
        /// item_site
        /// </summary>
        public int? SelItemSite {
            get {
                return selitemsite;
            }

            set {
                // For int? the comparison is true when both are null or both hold the same number.
                if (selitemsite == value) {
                    return; // 結果が等しい場合には、戻る
                }

                IsChangeSelect = true; // 更新敢行
                selitemsite = value; // 値更新
            }
        }

        /// <summary>
        /// item_site
        /// </summary>
        public int? UpItemSite { get; set; }

        /// <summary>
        /// item_name
        /// </summary>
        public string SelItemName {
            get {
                return selitemname;
            }

            set {
                if (selitemname == value) {
                    return; // 結果が等しい場合には、戻る
                }

                IsChangeSelect = true; // 更新敢行
                selitemname = value; // 値更新
            }
        }

        /// <summary>
        /// item_name
        /// </summary>
        public string UpItemName { get; set; }

        /// <summary>
        /// comment
        /// </summary>
        public string SelComment {
            get {
                return selcomment;
            }

            set {
                if (selcomment == value) {
                    return; // 結果が等しい場合には、戻る
                }

                IsChangeSelect = true; // 更新敢行
                selcomment = value; // 値更新
            }
        }

        /// <summary>
        /// comment
        /// </summary>
        public string UpComment { get; set; }

        /// <summary>
        /// keyword
        /// </summary>
        public string SelKeyword {
            get {
                return selkeyword;
            }

            set {
                if (selkeyword == value) {
                    return; // 結果が等しい場合には、戻る
                }

                IsChangeSelect = true; // 更新敢行
                selkeyword = value; // 値更新
            }
        }

        /// <summary>
        /// orderby
        /// </summary>
        public string SelOrderBy {
            get {
                return selorderby;
            }
            set {
                if (selorderby == value) {
                    return; // 結果が等しい場合には、戻る
                }

                IsChangeSelect = true; // 更新敢行
                selorderby = value; // 値更新
            }
        }

        /// <summary>
        /// andor
        /// </summary>
        public string SelAndOr {
            get {
                return selandor;
            }

            set {
                if (selandor == value) {
                    return; // 結果が等しい場合には、戻る
                }

                IsChangeSelect = true; // 更新敢行
                selandor = value; // 値更新
            }
        }

        public mdlfavorite()
        {
        }

        /// <summary>
        /// オーバーライドメソッド
        /// ユニークキーを抽象化
        /// </summary>
        protected override void clearupdatevalue() {
            // Only the Up values are cleared; the Sel conditions stay as they are, so the next
            // select keeps its filters.
            UpId = null;
            UpItemId = null;
            UpItemSite = null;
            UpItemName = null;
            UpComment = null;
        }

    }
}

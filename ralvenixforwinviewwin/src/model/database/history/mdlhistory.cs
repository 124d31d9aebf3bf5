/*
 * Base model for the display-history table: it holds the table and column name constants, a set of
 * search parameters and a set of update parameters. Each search-parameter setter compares the new
 * value with the stored one and raises IsChangeSelect only when they differ, so assigning the same
 * value again leaves the flag alone. No member of this class sets the flag back to false. The
 * update parameters are plain auto-properties, and clearupdatevalue resets all four of them to
 * null.
 */
using ralvenix.forwin.view.win.util;

namespace ralvenix.forwin.view.win.model.database.history
{
    /// <summary>
    /// 表示履歴 データベースモデル(SQLiteデータベース)
    /// </summary>
    /// <remarks>
    /// 作成：2010/09/21
    /// </remarks>
    public abstract class mdlhistory : mdldatabase
    {
        //テーブル名
        /// <summary>
        /// テーブル名：表示履歴
        /// </summary>
        protected const string Tbl_db_history = "db_history";
        //フィールド名
        /// <summary>
        /// フィールド名：アイテムID
        /// </summary>
        protected const string Col_item_id = "item_id";
        /// <summary>
        /// フィールド名：サイト名
        /// </summary>
        protected const string Col_item_site = "item_site";
        /// <summary>
        /// フィールド名：アイテム名
        /// </summary>
        protected const string Col_item_name = "item_name";
        /// <summary>
        /// フィールド名：表示回数
        /// </summary>
        protected const string Col_view_count = "view_count";
        /// <summary>
        /// フィールド名：表示回数上限
        /// </summary>
        protected const string Col_view_count_max = "view_count_max";
        /// <summary>
        /// フィールド名：表示回数下限
        /// </summary>
        protected const string Col_view_count_min = "view_count_min";
        /// <summary>
        /// フィールド名：作成日
        /// </summary>
        protected const string Col_ins_date = "ins_date";
        /// <summary>
        /// フィールド名：更新日
        /// </summary>
        protected const string Col_up_date = "up_date";
        //パラメーター
        /// <summary>
        /// 検索パラメータ：アイテム自動ID
        /// </summary>
        private int? selid = null;
        /// <summary>
        /// 選択アイテムのデータベースUID
        /// </summary>
        public int? SelId
        {
            get { return this.selid; }
            set
            {
                // This uses lifted int? equality: null == null is true and returns early, while
                // null against 5, or 5 against 6, is false and falls through to mark the change.
                if (this.selid == value) return;
                this.IsChangeSelect = true;
                this.selid = value;
            }
        }
        /// <summary>
        /// 検索パラメータ：アイテムID
        /// </summary>
        private string selitemid;
        /// <summary>
        /// 選択アイテムのアイテムID
        /// </summary>
        public string SelItemId
        {
            // Returns the stored text, which starts out null because the field has no initializer.
            get { return this.selitemid; }
            set
            {
                // String == compares contents ordinally, so "abc" against "abc" returns early, but
                // null against "" counts as a change and raises the flag.
                if (this.selitemid == value) return;
                this.IsChangeSelect = true;
                this.selitemid = value;
            }
        }
        /// <summary>
        /// 検索パラメータ：サイト名
        /// </summary>
        private int? selitemsite = null;
        /// <summary>
        /// 選択アイテムのサイト名
        /// </summary>
        public int? SelItemSite
        {
            get { return this.selitemsite; }
            set
            {
                // This is kept as int? like SelId, so the same null-aware comparison applies;
                // clearing it from 3 to null is a change.
                if (this.selitemsite == value) return;
                this.IsChangeSelect = true;
                this.selitemsite = value;
            }
        }
        /// <summary>
        /// 検索パラメータ：アイテム名
        /// </summary>
        private string selitemname;
        /// <summary>
        /// 選択アイテムの、名
        /// </summary>
        public string SelItemName
        {
            get { return this.selitemname; }
            set
            {
                // Same content comparison as SelItemId; a case difference such as "Book" to "book"
                // counts as a change.
                if (this.selitemname == value) return;
                this.IsChangeSelect = true;
                this.selitemname = value;
            }
        }
        /// <summary>
        /// 検索パラメータ：表示回数上限
        /// </summary>
        private int? selviewcountmax = null;
        /// <summary>
        /// 選択アイテムの、表示回数上限
        /// </summary>
        public int? SelViewCountMax
        {
            get { return this.selviewcountmax; }
            set
            {
                // The upper and lower bounds are compared and stored independently of each other,
                // so changing either one alone raises the flag.
                if (this.selviewcountmax == value) return;
                this.IsChangeSelect = true;
                this.selviewcountmax = value;
            }
        }
        /// <summary>
        /// 検索パラメータ：表示回数下限
        /// </summary>
        private int? selviewcountmin = null;
        /// <summary>
        /// 選択アイテムの、表示回数下限
        /// </summary>
        public int? SelViewCountMin
        {
            get { return this.selviewcountmin; }
            set
            {
                // Setting the lower bound from null to 0 is a change, since null and 0 differ
                // under lifted equality.
                if (this.selviewcountmin == value) return;
                this.IsChangeSelect = true;
                this.selviewcountmin = value;
            }
        }
        /// <summary>
        /// 検索パラメータ：並び順
        /// </summary>
        private string selorderby;
        /// <summary>
        /// 検索パラメータ：並び順
        /// </summary>
        public string SelOrderBy
        {
            get { return this.selorderby; }
            set
            {
                // Compared as raw text, so values that differ only in spacing or case count as a
                // change.
                if (this.selorderby == value) return;
                this.IsChangeSelect = true;
                this.selorderby = value;
            }
        }
        /// <summary>
        /// 検索パラメータ：AndOr
        /// </summary>
        private string selandor;
        /// <summary>
        /// 検索パラメータ：AndOr
        /// </summary>
        public string SelAndOr
        {
            get { return this.selandor; }
            set
            {
                // Like the other search setters, this only records the value and the change; no
                // query is run from here.
                if (this.selandor == value) return;
                this.IsChangeSelect = true;
                this.selandor = value;
            }
        }
        //更新用パラメーター
        /// <summary>
        /// 更新用アイテム
        /// </summary>
        public int? UpId { set; get; }
        /// <summary>
        /// 更新用アイテムID
        /// </summary>
        public string UpItemId { set; get; }
        /// <summary>
        /// 更新用サイト
        /// </summary>
        public int? UpItemSite { set; get; }
        /// <summary>
        /// 更新用アイテム名
        /// </summary>
        public string UpItemName { set; get; }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public mdlhistory()
        {
        }
        /// <summary>
        /// トランザクション用、更新値をクリアします。
        /// </summary>
        protected override void clearupdatevalue()
        {
            //更新用アイテム
            this.UpId = null;
            //更新用アイテムID
            this.UpItemId = null;
            //更新用サイト
            this.UpItemSite = null;
            //更新用アイテム名
            this.UpItemName = null;
        }
    }
}

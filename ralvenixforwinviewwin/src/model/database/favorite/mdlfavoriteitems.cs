/*
 * Builds parameterized select, insert, update and delete commands against db_favorite from the
 * Sel* and Up* properties, and reshapes each select result into a display table. Every command
 * override calls its base version first. It then clears com.DbCom.Parameters and rebuilds
 * com.CommandText, so parameters from an earlier command never carry over into the next one. After
 * a successful select, execselect replaces model with a new table. In that table every value is
 * text, a fixed favorite flag is added, and each row gets a small site icon. ResRowCount reports
 * that table's row count only while issuccess is true.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;

namespace ralvenix.forwin.view.win.model.database.favorite
{
    /// <summary>
    /// お気に入りのモデルクラスです。
    /// </summary>
    public class mdlfavoriteitems : mdlfavorite
    {
        /// <summary>
        /// 検索結果の行数を取得します。
        /// </summary>
        public int ResRowCount
        {
            // Returns 0 whenever the last operation failed, so a caller never counts rows of a
            // model left behind by a failed run.
            get {
                int res = 0;
                if (issuccess) {
                    res = model.Rows.Count;
                } 
                return res;
            }
        }

        /// <summary>
        /// 新しいインスタンスを初期化します。
        /// </summary>
        public mdlfavoriteitems()
        {
        }

        /// <summary>
        /// カスタムモデルにデータベースの結果を格納する処理を行います。
        /// 成功か失敗かは issuccess プロパティに格納され、
        /// 失敗の理由は msg プロパティに格納されます。
        /// </summary>
        protected override void execselect()
        {
            // The code below relies on the base call having set issuccess and filled model with
            // the raw db_favorite rows.
            base.execselect();

            // On failure model and msg stay exactly as the base call left them.
            if (issuccess == false) {
                return;
            }

            // Any exception while reshaping is caught below and turned into issuccess = false plus
            // an appended message, so execselect itself does not throw for these steps.
            try {
                //読み込んだデータを配列に変換する。
                var linq =
                    from x in model.AsEnumerable()
                    select new {
                        // A database null is held in a DataRow as DBNull, whose ToString gives an
                        // empty string, so null columns still come out as empty strings. Dates
                        // become text in the current culture's format. The query is deferred and
                        // only runs in the foreach below.
                        favoriteid = x[Col_id] != null ? x[Col_id].ToString() : string.Empty,
                        itemid = x[Col_item_id] != null ? x[Col_item_id].ToString() : string.Empty,
                        itemsite = x[Col_item_site] != null ? x[Col_item_site].ToString() : string.Empty,
                        itemname = x[Col_item_name] != null ? x[Col_item_name].ToString() : string.Empty,
                        comment = x[Col_comment] != null ? x[Col_comment].ToString() : string.Empty,
                        insdate = x[Col_ins_date] != null ? x[Col_ins_date].ToString() : string.Empty,
                        update = x[Col_up_date] != null ? x[Col_up_date].ToString() : string.Empty };

                //別のデータテーブルに格納しなおします。
                var newmodel = new DataTable();
                // Columns added by name alone are string columns, which matches the text values
                // built above.
                newmodel.Columns.Add(Items_Col_FavoriteId);
                newmodel.Columns.Add(Items_Col_ItemId);
                newmodel.Columns.Add(Items_Col_SiteId);
                newmodel.Columns.Add(Items_Col_Name);
                newmodel.Columns.Add(Items_Col_Comment);
                newmodel.Columns.Add(Items_Col_InsDate);
                newmodel.Columns.Add(Items_Col_UpDate);
                // Only the favorite flag and the image column carry their own types, bool and
                // Image.
                newmodel.Columns.Add(new DataColumn(Items_Col_IsFavorite, typeof(bool)));
                newmodel.Columns.Add(new DataColumn(Items_Col_Image, typeof(System.Drawing.Image)));
                DataRow rownew;
                foreach (var item in linq) {
                    rownew = newmodel.NewRow();
                    rownew[Items_Col_FavoriteId] = item.favoriteid;
                    rownew[Items_Col_ItemId] = item.itemid;
                    rownew[Items_Col_SiteId] = item.itemsite;
                    rownew[Items_Col_Name] = item.itemname;
                    rownew[Items_Col_Comment] = item.comment;
                    rownew[Items_Col_InsDate] = item.insdate;
                    rownew[Items_Col_UpDate] = item.update;
                    // Every row read from the favorites table is by definition a favorite, so the
                    // flag is fixed at true.
                    rownew[Items_Col_IsFavorite] = true;

                    // The site code was turned into text above, so cases compare strings. For
                    // example, item_site 3 becomes "3" and takes the third case. Any other value,
                    // including an empty string from a null column, falls to the default image.
                    switch (item.itemsite) {
                        case "1":
                            rownew[Items_Col_Image] = ralvenix.forwin.view.win.Properties.Resources.favicon_amazon_16;
                            break;
                        case "2":
                            rownew[Items_Col_Image] = ralvenix.forwin.view.win.Properties.Resources.favicon_yahoo_16;
                            break;
                        case "3":
                            rownew[Items_Col_Image] = ralvenix.forwin.view.win.Properties.Resources.favicon_rakuten_16;
                            break;
                        case "4":
                            rownew[Items_Col_Image] = ralvenix.forwin.view.win.Properties.Resources.favicon_yahoo_a_16;
                            break;
                        case "5":
                            rownew[Items_Col_Image] = ralvenix.forwin.view.win.Properties.Resources.favicon_rakuten_a_16;
                            break;
                        default:
                            rownew[Items_Col_Image] = ralvenix.forwin.view.win.Properties.Resources.noimage;
                            break;
                    }
                    
                    newmodel.Rows.Add(rownew);
                }

                // model is swapped only after every row is built, so an exception part way through
                // leaves the original model in place.
                model = newmodel;
            }
            catch (Exception e) {

                issuccess = false;
                msg = "データの生成に失敗しました。" + e.Message;
            }
        }

        /// <summary>
        /// カスタム要素を使用して、Select文を作成します。
        /// プロパティにパラメータが格納されていなければ、
        /// 例外が発生します。
        /// </summary>
        protected override void createselectcom()
        {
            base.createselectcom();

            // The same command object is reused across calls, so old parameters must go before new
            // ones are added.
            com.DbCom.Parameters.Clear();
            var sql = string.Empty;
            sql = "select id, item_id, item_site, item_name, comment, ins_date, up_date from db_favorite";

            string sqlwhere = string.Empty;
            DbParameter dbParam;

            // A null SelId means no id filter. Unlike the site filter below, 0 is still used as a
            // filter value.
            if (SelId != null) {
                // Each condition starts with a space and gets " and" only when one already exists.
                // For example, SelId 5 with SelItemName "abc" yields " id = @id and item_name like
                // @item_name".
                sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " id = @id";
                dbParam = com.DbCom.CreateParameter();
                dbParam.DbType = DbType.Int32;
                dbParam.ParameterName = "@id";
                dbParam.Value = SelId.Value;
                com.DbCom.Parameters.Add(dbParam);
            }

            // An empty string counts the same as null here: no filter is added.
            if (SelItemId != null && string.IsNullOrEmpty(SelItemId) == false) {
                sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " item_id = @item_id";
                dbParam = com.DbCom.CreateParameter();
                dbParam.DbType = DbType.String;
                dbParam.ParameterName = "@item_id";
                dbParam.Value = SelItemId;
                com.DbCom.Parameters.Add(dbParam);
            }

            // A site value of 0 is treated as "any site" and adds no condition.
            if (SelItemSite != null && SelItemSite.Value != 0) {
                sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " item_site = @item_site";
                dbParam = com.DbCom.CreateParameter();
                dbParam.DbType = DbType.Int32;
                dbParam.ParameterName = "@item_site";
                dbParam.Value = SelItemSite.Value;
                com.DbCom.Parameters.Add(dbParam);

            }

            if (SelItemName != null && string.IsNullOrEmpty(SelItemName) == false) {
                sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " item_name like @item_name";
                dbParam = com.DbCom.CreateParameter();
                dbParam.DbType = DbType.String;
                dbParam.ParameterName = "@item_name";
                // The value is wrapped in % on both sides, so the match is a substring search
                // anywhere in the name.
                dbParam.Value = "%" + SelItemName + "%";
                com.DbCom.Parameters.Add(dbParam);
            }

            if (SelComment != null && string.IsNullOrEmpty(SelComment) == false) {
                sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " comment like @comment";
                dbParam = com.DbCom.CreateParameter();
                dbParam.DbType = DbType.String;
                dbParam.ParameterName = "@comment";
                dbParam.Value = "%" + SelComment + "%";
                com.DbCom.Parameters.Add(dbParam);
            }

            //キーワード検索用のsql文を作成します。
            if (SelKeyword != null && string.IsNullOrEmpty(SelKeyword) == false) {

                // Full-width spaces are turned into ASCII spaces first, so both kinds separate
                // keywords. Runs of spaces produce empty entries, which are skipped below.
                string[] keywords = SelKeyword.Replace("　", " ")
                    .Split(" ".ToCharArray());

                // Any non-empty SelAndOr is placed as-is between keyword conditions. Otherwise
                // keywords are joined with and.
                string andor = "and";
                if (string.IsNullOrEmpty(SelAndOr) == false) {
                    andor = SelAndOr;
                }

                var kwwhere = string.Empty;
                int i = 0;
                // i counts only non-empty keywords, so parameter names run @keyword0, @keyword1
                // and so on without gaps.
                foreach (string keyword in keywords) {
                    if (string.IsNullOrEmpty(keyword) == false) {

                        // Each keyword is matched against the name and comment joined by a space.
                        // COALESCE keeps a null comment from nulling the whole text. For example,
                        // "red shoe" with or gives two like conditions joined by or, with values
                        // "%red%" and "%shoe%".
                        kwwhere += (string.IsNullOrEmpty(kwwhere) ? string.Empty : " " + andor + " ")
                            + "item_name + ' ' + COALESCE(comment, '') like @keyword" + i.ToString();

                        dbParam = com.DbCom.CreateParameter();
                        dbParam.DbType = DbType.String;
                        dbParam.ParameterName = "@keyword" + i.ToString();
                        dbParam.Value = "%" + keyword + "%";
                        com.DbCom.Parameters.Add(dbParam);

                        i++;
                    }
                }

                // The keyword group is put in parentheses so an or inside it does not mix with the
                // outer and conditions.
                if (string.IsNullOrEmpty(kwwhere) == false) {
                    sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and")
                            + " (" + kwwhere + ")";
                }
            }


            // sqlwhere already begins with a space, so " where" is joined without a second space.
            if (string.IsNullOrEmpty(sqlwhere) == false) {
                //比較文が存在すればwhere句追加。
                sql += " where" + sqlwhere;
            }

            if (SelOrderBy != null) {
                // SelOrderBy is appended as raw text after " order by".
                sql += " order by " + SelOrderBy;
            }

            com.CommandText = sql;
        }

        /// <summary>
        /// カスタム要素を使用して、Insert文を作成します。
        /// プロパティにパラメータが格納されていなければ、
        /// 例外が発生します。
        /// </summary>
        protected override void createinsertcom()
        {
            // Unlike the select, string columns are included only when non-empty, so an empty
            // UpItemName or UpComment is left to the table's default.
            base.createinsertcom();

            com.DbCom.Parameters.Clear();
            var sql = string.Empty;
            sql = "insert into db_favorite";

            string cols = string.Empty;
            string vals = string.Empty;
            DbParameter dbParam;

            if (string.IsNullOrEmpty(UpItemId) == false)
            {
                cols += (string.IsNullOrEmpty(cols) ? string.Empty : ",") + " item_id";
                vals += (string.IsNullOrEmpty(vals) ? string.Empty : ",") + " @item_id";
                dbParam = com.DbCom.CreateParameter();
                dbParam.DbType = DbType.String;
                dbParam.ParameterName = "@item_id";
                dbParam.Value = UpItemId;
                com.DbCom.Parameters.Add(dbParam);
            }

            // Any non-null site value is inserted, including 0.
            if (UpItemSite != null)
            {
                cols += (string.IsNullOrEmpty(cols) ? string.Empty : ",") + " item_site";
                vals += (string.IsNullOrEmpty(vals) ? string.Empty : ",") + " @item_site";
                dbParam = com.DbCom.CreateParameter();
                dbParam.DbType = DbType.Int32;
                dbParam.ParameterName = "@item_site";
                dbParam.Value = UpItemSite.Value;
                com.DbCom.Parameters.Add(dbParam);
            }

            if (string.IsNullOrEmpty(UpItemName) == false)
            {
                cols += (string.IsNullOrEmpty(cols) ? string.Empty : ",") + " item_name";
                vals += (string.IsNullOrEmpty(vals) ? string.Empty : ",") + " @item_name";
                dbParam = com.DbCom.CreateParameter();
                dbParam.DbType = DbType.String;
                dbParam.ParameterName = "@item_name";
                dbParam.Value = UpItemName;
                com.DbCom.Parameters.Add(dbParam);
            }

            if (string.IsNullOrEmpty(UpComment) == false)
            {
                cols += (string.IsNullOrEmpty(cols) ? string.Empty : ",") + " comment";
                vals += (string.IsNullOrEmpty(vals) ? string.Empty : ",") + " @comment";
                dbParam = com.DbCom.CreateParameter();
                dbParam.DbType = DbType.String;
                dbParam.ParameterName = "@comment";
                dbParam.Value = UpComment;
                com.DbCom.Parameters.Add(dbParam);
            }

            // One timestamp feeds both ins_date and up_date, so a new row starts with the two
            // dates equal.
            var now = DateTime.Now;

            cols += (string.IsNullOrEmpty(cols) ? string.Empty : ",") + " ins_date";
            vals += (string.IsNullOrEmpty(vals) ? string.Empty : ",") + " @ins_date";
            dbParam = com.DbCom.CreateParameter();
            dbParam.DbType = DbType.DateTime;
            dbParam.ParameterName = "@ins_date";
            dbParam.Value = now;
            com.DbCom.Parameters.Add(dbParam);

            cols += (string.IsNullOrEmpty(cols) ? string.Empty : ",") + " up_date";
            vals += (string.IsNullOrEmpty(vals) ? string.Empty : ",") + " @up_date";
            dbParam = com.DbCom.CreateParameter();
            dbParam.DbType = DbType.DateTime;
            dbParam.ParameterName = "@up_date";
            dbParam.Value = now;
            com.DbCom.Parameters.Add(dbParam);

            // For example, setting only UpItemId and UpItemName gives "insert into db_favorite (
            // item_id, item_name, ins_date, up_date) values ( @item_id, @item_name, @ins_date,
            // @up_date)".
            sql += " (" + cols + ") values (" + vals + ")";

            com.CommandText = sql;
        }

        /// <summary>
        /// カスタム要素を使用して、Update文を作成します。
        /// プロパティにパラメータが格納されていなければ、
        /// 例外が発生します。
        /// </summary>
        protected override void createupdatecom()
        {
            // Here the checks test only for null, so an empty string does set a column to empty.
            // ins_date is never touched, while up_date is always refreshed.
            base.createupdatecom();

            com.DbCom.Parameters.Clear();
            var sql = string.Empty;
            sql = "update db_favorite set";

            string sqlwhere = string.Empty;
            string sqlset = string.Empty;
            DbParameter dbParam;

            // UpId is the only source of the where condition, so it must be set before this
            // command is built.
            if (UpId != null) {
                sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " id = @id";
                dbParam = com.DbCom.CreateParameter();
                dbParam.DbType = DbType.Int32;
                dbParam.ParameterName = "@id";
                dbParam.Value = UpId.Value;
                com.DbCom.Parameters.Add(dbParam);
            }

            // A null property leaves its column unchanged, which gives a partial update.
            if (UpItemId != null)
            {
                sqlset += (string.IsNullOrEmpty(sqlset) ? string.Empty : ",") + " item_id = @item_id";
                dbParam = com.DbCom.CreateParameter();
                dbParam.DbType = DbType.String;
                dbParam.ParameterName = "@item_id";
                dbParam.Value = UpItemId;
                com.DbCom.Parameters.Add(dbParam);
            }

            if (UpItemSite != null)
            {
                sqlset += (string.IsNullOrEmpty(sqlset) ? string.Empty : ",") + " item_site = @item_site";
                dbParam = com.DbCom.CreateParameter();
                dbParam.DbType = DbType.Int32;
                dbParam.ParameterName = "@item_site";
                dbParam.Value = UpItemSite.Value;
                com.DbCom.Parameters.Add(dbParam);
            }

            if (UpItemName != null)
            {
                sqlset += (string.IsNullOrEmpty(sqlset) ? string.Empty : ",") + " item_name = @item_name";
                dbParam = com.DbCom.CreateParameter();
                dbParam.DbType = DbType.String;
                dbParam.ParameterName = "@item_name";
                dbParam.Value = UpItemName;
                com.DbCom.Parameters.Add(dbParam);
            }

            if (UpComment != null)
            {
                sqlset += (string.IsNullOrEmpty(sqlset) ? string.Empty : ",") + " comment = @comment";
                dbParam = com.DbCom.CreateParameter();
                dbParam.DbType = DbType.String;
                dbParam.ParameterName = "@comment";
                dbParam.Value = UpComment;
                com.DbCom.Parameters.Add(dbParam);
            }

            var now = DateTime.Now;

            // Because up_date is always added, sqlset is never empty and the set list is always
            // valid.
            sqlset += (string.IsNullOrEmpty(sqlset) ? string.Empty : ",") + " up_date = @up_date";
            dbParam = com.DbCom.CreateParameter();
            dbParam.DbType = DbType.DateTime;
            dbParam.ParameterName = "@up_date";
            dbParam.Value = now;
            com.DbCom.Parameters.Add(dbParam);

            // Example: UpId 7 and UpComment set give "update db_favorite set comment = @comment,
            // up_date = @up_date where id = @id".
            sql += sqlset + " where" + sqlwhere;

            com.CommandText = sql;
        }

        /// <summary>
        /// カスタム要素を使用して、Delete文を作成します。
        /// プロパティにパラメータが格納されていなければ、
        /// 例外が発生します。
        /// </summary>
        protected override void createdeletecom()
        {
            // A row is picked either by UpId or, when UpId is null, by the pair of UpItemId and
            // UpItemSite.
            base.createdeletecom();

            com.DbCom.Parameters.Clear();
            var sql = string.Empty;
            sql = "delete from db_favorite where";
                
            string sqlwhere = string.Empty;
            DbParameter dbParam;

            if (UpId != null) {
                sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " id = @id";
                dbParam = com.DbCom.CreateParameter();
                dbParam.DbType = DbType.Int32;
                dbParam.ParameterName = "@id";
                dbParam.Value = UpId.Value;
                com.DbCom.Parameters.Add(dbParam);

            }
            else if (UpItemId != null && UpItemId != string.Empty && UpItemSite != null && UpItemSite.Value != 0)
            {
                sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " item_id = @item_id";
                dbParam = com.DbCom.CreateParameter();
                dbParam.DbType = DbType.String;
                dbParam.ParameterName = "@item_id";
                dbParam.Value = UpItemId;
                com.DbCom.Parameters.Add(dbParam);

                sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " item_site = @item_site";
                dbParam = com.DbCom.CreateParameter();
                dbParam.DbType = DbType.Int32;
                dbParam.ParameterName = "@item_site";
                dbParam.Value = UpItemSite.Value;
                com.DbCom.Parameters.Add(dbParam);
            }
            
            // The where text comes only from the branches above, so one of them must apply before
            // this command is built.
            sql += sqlwhere;

            com.CommandText = sql;
        }
    }
}

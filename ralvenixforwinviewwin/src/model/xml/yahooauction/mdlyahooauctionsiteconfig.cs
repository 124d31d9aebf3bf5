/*
 * Turns the site configuration answer held in apiresponse into values for the screen. Six
 * properties flatten key/value item lists into two-column DataTables, and ten more pull single
 * texts from the one master element. Every getter first checks issuccess and then queries
 * apiresponse with LINQ to XML, so nothing is cached and each read walks the tree again. The list
 * getters also store their new table in the inherited model field, so model holds the table from
 * the last list read. init and initapidata override the base setup to mark selection as changeable
 * and to choose the site-config operation.
 */
using System;
using System.Linq;
using System.Data;
using System.Xml.Linq;

using ralvenix.forwin.view.win.util;

namespace ralvenix.forwin.view.win.model.xml.yahooauction
{
    /// <summary>
    /// 個別返却用XMLファイル
    /// サイト情報と各種リスト情報を返却します。
    /// </summary>
    public class mdlyahooauctionsiteconfig : mdlyahooauction
    {
        #region *****ADD パブリック値取得メソッド
            /// <summary>
            /// タイプ名一覧リスト（文字列型/DataTable）
            /// </summary>
            public DataTable TypeList
            {
                // Builds a new table on every read. When issuccess is false it returns null rather
                // than an empty table, so callers must check for null before binding.
                get
                {
                    if (this.issuccess == true)
                    {
                        // Replaces the shared model field. A table returned by an earlier read of
                        // any list property stays a separate object, but model now points at this
                        // one.
                        this.model = new DataTable();

                        // Descendants matches the list element at any depth and takes the item
                        // children of every match. If the answer held two type list elements,
                        // their items would merge into one table in document order.
                        var result = from c in apiresponse.Descendants(Res_yahooauctiontypelist).Elements(Res_item)
                                     select new
                                     {
                                        // A missing key or value child becomes an empty string
                                        // rather than null, so every cell is a non-null string. An
                                        // item with neither child still yields a row of two
                                        // blanks.
                                        key = (c.Element(Res_key) != null) ? c.Element(Res_key).Value : string.Empty
                                        , value = (c.Element(Res_value) != null) ? c.Element(Res_value).Value : string.Empty
                                     };

                        // Both columns are named after the XML tags and default to string type, so
                        // callers index rows by Res_key and Res_value.
                        this.model.Columns.Add(Res_key);
                        this.model.Columns.Add(Res_value);

                        // The deferred query runs here. With no matching items the table keeps its
                        // two columns and has zero rows.
                        foreach (var o in result)
                        {
                            DataRow dr = this.model.NewRow();
                            dr[Res_key] = o.key;
                            dr[Res_value] = o.value;
                            this.model.Rows.Add(dr);
                        }

                        return this.model;
                    }
                    else
                    {
                        // Failure returns null here, unlike the string getters further down, which
                        // return blank on failure.
                        return null;
                    }
                }
            }

            /// <summary>
            /// 「Yahoo!ストア」検索区分一覧を返却します。
            /// （文字列型/DataTable）
            /// </summary>
            public DataTable StoreList
            {
                // Same build as TypeList, reading the store list element. It returns null on
                // failure and an empty two-column table when the list has no items.
                get
                {
                    if (this.issuccess == true)
                    {
                        this.model = new DataTable();

                        var result = from c in apiresponse.Descendants(Res_yahooauctionstorelist).Elements(Res_item)
                                     select new
                                     {
                                        key = (c.Element(Res_key) != null) ? c.Element(Res_key).Value : string.Empty
                                        , value = (c.Element(Res_value) != null) ? c.Element(Res_value).Value : string.Empty
                                     };

                        this.model.Columns.Add(Res_key);
                        this.model.Columns.Add(Res_value);

                        foreach (var o in result)
                        {
                            DataRow dr = this.model.NewRow();
                            dr[Res_key] = o.key;
                            dr[Res_value] = o.value;
                            this.model.Rows.Add(dr);
                        }

                        return this.model;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// 都道府県一覧リスト
            /// （文字列型/DataTable）
            /// </summary>
            public DataTable LocCdList
            {
                // Same key/value build, reading the location code list element. Each read replaces
                // model and returns a new table.
                get
                {
                    if (this.issuccess == true)
                    {
                        this.model = new DataTable();

                        var result = from c in apiresponse.Descendants(Res_yahooauctionloccdlist).Elements(Res_item)
                                     select new
                                     {
                                        key = (c.Element(Res_key) != null) ? c.Element(Res_key).Value : string.Empty
                                        , value = (c.Element(Res_value) != null) ? c.Element(Res_value).Value : string.Empty
                                     };

                        this.model.Columns.Add(Res_key);
                        this.model.Columns.Add(Res_value);

                        foreach (var o in result)
                        {
                            DataRow dr = this.model.NewRow();
                            dr[Res_key] = o.key;
                            dr[Res_value] = o.value;
                            this.model.Rows.Add(dr);
                        }

                        return this.model;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// 出品商品検索区分一覧リスト
            /// （文字列型/DataTable）
            /// </summary>
            public DataTable ItemStatusList
            {
                // Same key/value build, reading the item status list element. Missing children
                // give blank cells rather than skipped rows.
                get
                {
                    if (this.issuccess == true)
                    {
                        this.model = new DataTable();

                        var result = from c in apiresponse.Descendants(Res_yahooauctionitemstatuslist).Elements(Res_item)
                                     select new
                                     {
                                        key = (c.Element(Res_key) != null) ? c.Element(Res_key).Value : string.Empty
                                        , value = (c.Element(Res_value) != null) ? c.Element(Res_value).Value : string.Empty
                                     };

                        this.model.Columns.Add(Res_key);
                        this.model.Columns.Add(Res_value);

                        foreach (var o in result)
                        {
                            DataRow dr = this.model.NewRow();
                            dr[Res_key] = o.key;
                            dr[Res_value] = o.value;
                            this.model.Rows.Add(dr);
                        }

                        return this.model;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// ギフトアイコン区分一覧リスト
            /// （文字列型/DataTable）
            /// </summary>
            public DataTable GiftIconList
            {
                // Same key/value build, reading the gift icon list element. It returns null when
                // issuccess is false.
                get
                {
                    if (this.issuccess == true)
                    {
                        this.model = new DataTable();

                        var result = from c in apiresponse.Descendants(Res_yahooauctiongifticonlist).Elements(Res_item)
                                     select new
                                     {
                                        key = (c.Element(Res_key) != null) ? c.Element(Res_key).Value : string.Empty
                                        , value = (c.Element(Res_value) != null) ? c.Element(Res_value).Value : string.Empty
                                     };

                        this.model.Columns.Add(Res_key);
                        this.model.Columns.Add(Res_value);

                        foreach (var o in result)
                        {
                            DataRow dr = this.model.NewRow();
                            dr[Res_key] = o.key;
                            dr[Res_value] = o.value;
                            this.model.Rows.Add(dr);
                        }

                        return this.model;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// 並べ替えリスト区分一覧リスト
            /// （文字列型/DataTable/key=「並べ替えキー,順序キー」/value=「並べ替え名(順序名)」）
            /// ※並べ替えキーが「0」の場合は key=ブランク、value=「標準」を返却
            /// </summary>
            public DataTable SortList
            {
                // Builds the sort choices as the product of the sort list and the order list, so
                // the screen offers one entry for each pair of sort key and non-zero order key,
                // plus a 標準 row for each sort key of "0".
                get
                {
                    if (this.issuccess == true)
                    {
                        this.model = new DataTable();

                        var result = from c in apiresponse.Descendants(Res_yahooauctionsortlist).Elements(Res_item)
                                     select new
                                     {
                                        key = (c.Element(Res_key) != null) ? c.Element(Res_key).Value : string.Empty
                                        , value = (c.Element(Res_value) != null) ? c.Element(Res_value).Value : string.Empty
                                     };

                        // orders is a deferred query, so the loop below walks it again for every
                        // non-zero sort item and reads apiresponse each time.
                        var orders = from c in apiresponse.Descendants(Res_yahooauctionorderlist).Elements(Res_item)
                                      select new
                                      {
                                         key = (c.Element(Res_key) != null) ? c.Element(Res_key).Value : string.Empty
                                         , value = (c.Element(Res_value) != null) ? c.Element(Res_value).Value : string.Empty
                                      };

                        this.model.Columns.Add(Res_key);
                        this.model.Columns.Add(Res_value);

                        foreach (var o in result)
                        {
                            // A sort key of "0" yields one row with a blank key and the fixed text
                            // 標準. The item's own value is ignored and the row is not combined with
                            // any order. If the sort list holds several "0" items, each gives its
                            // own 標準 row.
                            if (o.key == "0")
                            {
                                DataRow dr = this.model.NewRow();
                                dr[Res_key] = string.Empty;
                                dr[Res_value] = "標準";
                                this.model.Rows.Add(dr);
                            }
                            else
                            {
                                // Example: sorts (0,A), (1,価格), (2,終了) and orders (0,X), (a,安い順),
                                // (d,高い順) give the rows (blank, 標準), ("1,a", "価格(安い順)"), ("1,d",
                                // "価格(高い順)"), ("2,a", "終了(安い順)") and ("2,d", "終了(高い順)"), five rows
                                // from three sorts. With an empty order list, or one holding only
                                // key "0", the non-zero sorts produce no rows at all.
                                foreach (var order in orders)
                                {
                                    // Order key "0" is dropped, so no pair carries it. Only 標準
                                    // rows have a key without a comma.
                                    if (order.key != "0")
                                    {
                                        DataRow dr = this.model.NewRow();
                                        // The key is the sort key, then a comma, then the order
                                        // key. The value puts the order name in round brackets
                                        // after the sort name.
                                        dr[Res_key] = o.key + "," + order.key;
                                        dr[Res_value] = o.value + "(" + order.value + ")";
                                        this.model.Rows.Add(dr);
                                    }
                                }
                            }
                        }

                        return this.model;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// サイト固有のIDを取得
            /// （不正値や取得失敗時にはブランクを返却）
            /// </summary>
            public string SiteID
            {
                // Starts blank and stays blank unless the call succeeded and exactly one master
                // element exists.
                get
                {
                    string result = string.Empty;

                    if (this.issuccess == true)
                    {
                        // Every master element anywhere in the answer is projected, so the Count
                        // below reflects how many there are. A missing siteid child gives an empty
                        // string.
                        var data = from c in apiresponse.Descendants(Res_yahooauctionmst)
                                   select new
                                   {
                                       siteid = (c.Element(Res_siteid) != null) ? c.Element(Res_siteid).Value : string.Empty
                                   };

                        // Zero master elements and several master elements both fall back to
                        // blank. The caller cannot tell either case from a master whose siteid is
                        // empty.
                        if (data.Count() == 1)
                        {
                            // Count and ElementAt each enumerate the deferred query, so the tree
                            // is walked twice. ElementAt(0) cannot run past the end here because
                            // Count just returned 1.
                            result = data.ElementAt(0).siteid;
                        }
                    }

                    return result;
                }
            }

            /// <summary>
            /// サイト名を取得
            /// （不正値や取得失敗時にはブランクを返却）
            /// </summary>
            public string SiteName
            {
                // Same single-master rule as SiteID, returning the text of the sitename child.
                get
                {
                    string result = string.Empty;

                    if (this.issuccess == true)
                    {
                        var data = from c in apiresponse.Descendants(Res_yahooauctionmst)
                                   select new
                                   {
                                       sitename = (c.Element(Res_sitename) != null) ? c.Element(Res_sitename).Value : string.Empty
                                   };

                        if (data.Count() == 1)
                        {
                            result = data.ElementAt(0).sitename;
                        }
                    }

                    return result;
                }
            }


            /// <summary>
            /// ヤフオクのサイトURLを取得
            /// （不正値や取得失敗時にはブランクを返却）
            /// </summary>
            public string SiteURL
            {
                // Returns the siteurl text exactly as stored. It is blank on failure, with no
                // master, with several masters, or when the child is missing.
                get
                {
                    string result = string.Empty;

                    if (this.issuccess == true)
                    {
                        var data = from c in apiresponse.Descendants(Res_yahooauctionmst)
                                   select new
                                   {
                                       siteurl = (c.Element(Res_siteurl) != null) ? c.Element(Res_siteurl).Value : string.Empty
                                   };

                        if (data.Count() == 1)
                        {
                            result = data.ElementAt(0).siteurl;
                        }
                    }

                    return result;
                }
            }

            /// <summary>
            /// サイトルートカテゴリーＩＤを取得
            /// （不正値や取得失敗時にはブランクを返却）
            /// </summary>
            public string SiteRootCategoryId
            {
                // The root category ID is returned as a string, not a number. Blank means it is
                // not available under the same single-master rule.
                get
                {
                    string result = string.Empty;

                    if (this.issuccess == true)
                    {
                        var data = from c in apiresponse.Descendants(Res_yahooauctionmst)
                                   select new
                                   {
                                       siterootcategoryid = (c.Element(Res_siterootcategoryid) != null) ? c.Element(Res_siterootcategoryid).Value : string.Empty
                                   };

                        if (data.Count() == 1)
                        {
                            result = data.ElementAt(0).siterootcategoryid;
                        }
                    }

                    return result;
                }
            }


            /// <summary>
            /// サイト画像表示指定を取得
            /// （不正値や取得失敗時にはブランクを返却）
            /// </summary>
            public string SiteImageIndex
            {
                // Returns the text of the imageindex child without conversion, so a caller that
                // parses it must handle blank.
                get
                {
                    string result = string.Empty;

                    if (this.issuccess == true)
                    {
                        var data = from c in apiresponse.Descendants(Res_yahooauctionmst)
                                   select new
                                   {
                                       imageindex = (c.Element(Res_imageindex) != null) ? c.Element(Res_imageindex).Value : string.Empty
                                   };

                        if (data.Count() == 1)
                        {
                            result = data.ElementAt(0).imageindex;
                        }
                    }

                    return result;
                }
            }

            /// <summary>
            /// サイト表示件数を取得
            /// （不正値や取得失敗時にはブランクを返却）
            /// </summary>
            public string PageItem
            {
                // The per-page item count arrives as text. A caller that turns it into a number
                // has to handle the blank that failure or a missing master produces.
                get
                {
                    string result = string.Empty;

                    if (this.issuccess == true)
                    {
                        var data = from c in apiresponse.Descendants(Res_yahooauctionmst)
                                   select new
                                   {
                                       pageitem = (c.Element(Res_pageitem) != null) ? c.Element(Res_pageitem).Value : string.Empty
                                   };

                        if (data.Count() == 1)
                        {
                            result = data.ElementAt(0).pageitem;
                        }
                    }

                    return result;
                }
            }


            /// <summary>
            /// カテゴリ指定時のTooltipの説明を取得
            /// （不正値や取得失敗時にはブランクを返却）
            /// </summary>
            public string TooltipCategory
            {
                // The four tooltip getters share one pattern, each reading a different child of
                // the single master element. Blank means there is no text to show.
                get
                {
                    string result = string.Empty;

                    if (this.issuccess == true)
                    {
                        var data = from c in apiresponse.Descendants(Res_yahooauctionmst)
                                   select new
                                   {
                                       category = (c.Element(Res_tooltip_category) != null) ? c.Element(Res_tooltip_category).Value : string.Empty
                                   };

                        if (data.Count() == 1)
                        {
                            result = data.ElementAt(0).category;
                        }
                    }

                    return result;
                }
            }

            /// <summary>
            /// ヤフオク機能指定時のTooltipの説明を取得
            /// （不正値や取得失敗時にはブランクを返却）
            /// </summary>
            public string TooltipFilter
            {
                // Reads the filter tooltip child. The rules are the same as for TooltipCategory.
                get
                {
                    string result = string.Empty;

                    if (this.issuccess == true)
                    {
                        var data = from c in apiresponse.Descendants(Res_yahooauctionmst)
                                   select new
                                   {
                                       filter = (c.Element(Res_tooltip_filter) != null) ? c.Element(Res_tooltip_filter).Value : string.Empty
                                   };

                        if (data.Count() == 1)
                        {
                            result = data.ElementAt(0).filter;
                        }
                    }

                    return result;
                }
            }

            /// <summary>
            /// 一覧指定時のTooltipの説明を取得
            /// （不正値や取得失敗時にはブランクを返却）
            /// </summary>
            public string TooltipList
            {
                // Reads the list tooltip child. More or fewer than one master element gives blank.
                get
                {
                    string result = string.Empty;

                    if (this.issuccess == true)
                    {
                        var data = from c in apiresponse.Descendants(Res_yahooauctionmst)
                                   select new
                                   {
                                       list = (c.Element(Res_tooltip_list) != null) ? c.Element(Res_tooltip_list).Value : string.Empty
                                   };

                        if (data.Count() == 1)
                        {
                            result = data.ElementAt(0).list;
                        }
                    }

                    return result;
                }
            }

            /// <summary>
            /// 詳細指定時のTooltipの説明を取得
            /// （不正値や取得失敗時にはブランクを返却）
            /// </summary>
            public string TooltipDetail
            {
                // Reads the detail tooltip child. It returns blank unless issuccess is true and
                // the master is unique.
                get
                {
                    string result = string.Empty;

                    if (this.issuccess == true)
                    {
                        var data = from c in apiresponse.Descendants(Res_yahooauctionmst)
                                   select new
                                   {
                                       detail = (c.Element(Res_tooltip_detail) != null) ? c.Element(Res_tooltip_detail).Value : string.Empty
                                   };

                        if (data.Count() == 1)
                        {
                            result = data.ElementAt(0).detail;
                        }
                    }

                    return result;
                }
            }
        #endregion 

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public mdlyahooauctionsiteconfig()
        {

        }

        //オーバーライド

        /// <summary>
        /// 初期化
        /// </summary>
        protected override void init()
        {
            // Base setup runs first. Setting IsChangeSelect afterwards means this class's value is
            // the one in force once init returns, whatever the base assigns.
            base.init();

            //変更可能としてマーク
            this.IsChangeSelect = true;
        }

        /// <summary>
        /// APIデータ初期化
        /// </summary>
        protected override void initapidata()
        {
            // Base API data setup runs before the operation is chosen.
            base.initapidata();

            // Chooses the site-config operation. It is assigned after base.initapidata, so it
            // replaces whatever operation the base leaves in SelOperation.
            this.SelOperation = Req_Operation_val_SiteConfig;
        }
    }
}

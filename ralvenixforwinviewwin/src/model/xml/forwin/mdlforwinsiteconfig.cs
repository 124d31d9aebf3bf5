/*
 * Turns a site-configuration API reply into values for the view. A single shared instance reads
 * the parsed XML in apiresponse and exposes it in two forms: DataTables of list items, and single
 * strings taken from the favorite and history master sections. Every getter first checks
 * issuccess, so the reply is read only when the base class marks it successful. The list getters
 * rebuild the base model field with a fresh DataTable on each successful read. The fetch override
 * lets the base request run once per process, guarded by a static counter.
 */
using System;
using System.Linq;
using System.Data;
using System.Xml.Linq;

namespace ralvenix.forwin.view.win.model.xml.forwin
{
    /// <summary>
    /// Singleton model. The private constructor and the static instance field mean every caller
    /// shares one object, and so shares its model, issuccess and apiresponse state.
    /// </summary>
    public sealed class mdlforwinsiteconfig : mdlforwin
    {
        #region プロパティ
        /// <summary>
        /// お気に入り一覧の並び順リストプロパティ
        /// </summary>
        public DataTable Favorite_SortList
        {
            get
            {
                // issuccess comes from the base class. When it is false the reply is not read at
                // all and the caller gets null, so callers must null-check before binding the
                // table.
                if (issuccess)
                {
                    // A new table is built on each read and stored in the shared model field,
                    // replacing whatever an earlier getter left there. A table handed out by an
                    // earlier call is a separate object and is not touched by this.
                    this.model = new DataTable();
                    // Descendants finds the sort list element at any depth, and Elements takes
                    // only its direct item children. If the list element appears more than once,
                    // items from each are collected in document order. The query is deferred and
                    // only runs in the foreach below.
                    var list = from c in apiresponse.Descendants(Res_favoritesortlist).Elements(Res_item)
                               select new
                               {
                                   // A missing key or value child becomes an empty string. An item
                                   // with neither child still yields a row of two empty strings
                                   // rather than being skipped.
                                   key = c.Element(Res_key) != null ? c.Element(Res_key).Value : string.Empty,
                                   value = c.Element(Res_value) != null ? c.Element(Res_value).Value : string.Empty,
                               };

                    // Columns are named after the XML element names and, added by name only, hold
                    // strings. Callers read rows back by these same names.
                    this.model.Columns.Add(Res_key);
                    this.model.Columns.Add(Res_value);

                    // Enumerating here is what actually runs the query. An absent or empty list
                    // leaves a table with both columns and no rows, not null.
                    foreach (var n in list)
                    {
                        DataRow row = this.model.NewRow();
                        row[Res_key] = n.key;
                        row[Res_value] = n.value;
                        // Rows keep the order of the items in the reply, and nothing here sorts
                        // them. For example, items whose keys arrive as b, a, c give rows b, a, c.
                        this.model.Rows.Add(row);
                    }
                    return this.model;
                }
                else
                {
                    // Only an unsuccessful reply gives null. A successful reply with no list gives
                    // an empty table instead.
                    return null;
                }
            }
        }

        /// <summary>
        /// 閲覧履歴一覧の並び順リストプロパティ
        /// </summary>
        public DataTable History_SortList
        {
            get
            {
                if (issuccess)
                {
                    this.model = new DataTable();
                    // Same build as Favorite_SortList, but it collects the items under the history
                    // sort list element.
                    var list = from c in apiresponse.Descendants(Res_historysortlist).Elements(Res_item)
                               select new
                               {
                                   key = c.Element(Res_key) != null ? c.Element(Res_key).Value : string.Empty,
                                   value = c.Element(Res_value) != null ? c.Element(Res_value).Value : string.Empty,
                               };

                    // The column names match the favorite lists, so one binding routine can
                    // display any of the key/value tables.
                    this.model.Columns.Add(Res_key);
                    this.model.Columns.Add(Res_value);

                    foreach (var n in list)
                    {
                        DataRow row = this.model.NewRow();
                        row[Res_key] = n.key;
                        row[Res_value] = n.value;
                        this.model.Rows.Add(row);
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
        /// お気に入り一覧の選択種別リストプロパティ
        /// </summary>
        public DataTable Favorite_TypeList
        {
            get
            {
                if (issuccess)
                {
                    this.model = new DataTable();
                    // Reads the favorite type list items into the same two-column key/value shape,
                    // keeping reply order.
                    var list = from c in apiresponse.Descendants(Res_favoritetypelist).Elements(Res_item)
                               select new
                               {
                                   key = c.Element(Res_key) != null ? c.Element(Res_key).Value : string.Empty,
                                   value = c.Element(Res_value) != null ? c.Element(Res_value).Value : string.Empty,
                               };

                    this.model.Columns.Add(Res_key);
                    this.model.Columns.Add(Res_value);

                    foreach (var n in list)
                    {
                        DataRow row = this.model.NewRow();
                        row[Res_key] = n.key;
                        row[Res_value] = n.value;
                        this.model.Rows.Add(row);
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
        /// 閲覧履歴一覧の選択種別リストプロパティ
        /// </summary>
        public DataTable History_TypeList
        {
            get
            {
                if (issuccess)
                {
                    this.model = new DataTable();
                    // Reads the history type list items into the same key/value shape. As with the
                    // other lists, it replaces the shared model with the new table.
                    var list = from c in apiresponse.Descendants(Res_historytypelist).Elements(Res_item)
                               select new
                               {
                                   key = c.Element(Res_key) != null ? c.Element(Res_key).Value : string.Empty,
                                   value = c.Element(Res_value) != null ? c.Element(Res_value).Value : string.Empty,
                               };

                    this.model.Columns.Add(Res_key);
                    this.model.Columns.Add(Res_value);

                    foreach (var n in list)
                    {
                        DataRow row = this.model.NewRow();
                        row[Res_key] = n.key;
                        row[Res_value] = n.value;
                        this.model.Rows.Add(row);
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
        /// 子カテゴリのリストプロパティ
        /// </summary>
        public DataTable CategoryChildren
        {
            get
            {
                // Nothing is built on a failed reply, and the method falls through to the return
                // below.
                if (issuccess)
                {
                    //-------------------------------------------------------------------
                    // dataTableに、クエリの結果をセットしていく
                    // ※★ここで順序をソートしておくこと！！
                    //-------------------------------------------------------------------
                    this.model = new DataTable();
                    // Items are sorted by their order child read as an int before projection, so
                    // rows come out in numeric order. For example, order values 10, 2, 1 give rows
                    // 1, 2, 10, not the text order 1, 10, 2. Every item must carry an order child
                    // with integer text: reading Value of a missing element throws, and int.Parse
                    // throws on non-numeric text. OrderBy is stable, so items with equal order
                    // keep reply order.
                    var list = from c in apiresponse.Descendants(Res_sites).Elements(Res_item).OrderBy(c => int.Parse(c.Element(Res_order).Value))
                               select new
                               {
                                   // Missing siteid, sitename or imageindex children become empty
                                   // strings. imageindex stays text here even though it names an
                                   // index.
                                   siteid = c.Element(Res_siteid) != null ? c.Element(Res_siteid).Value : string.Empty,
                                   sitename = c.Element(Res_sitename) != null ? c.Element(Res_sitename).Value : string.Empty,
                                   imageindex = c.Element(Res_imageindex) != null ? c.Element(Res_imageindex).Value : string.Empty,
                               };

                    // Three string columns, named after the element names, that callers use to
                    // read each row back.
                    this.model.Columns.Add(Res_siteid);
                    this.model.Columns.Add(Res_sitename);
                    this.model.Columns.Add(Res_imageindex);
                    foreach (var n in list)
                    {
                        DataRow row = this.model.NewRow();
                        row[Res_siteid] = n.siteid;
                        row[Res_sitename] = n.sitename;
                        row[Res_imageindex] = n.imageindex;
                        this.model.Rows.Add(row);
                    }
                }

                // The return sits outside the success check. On a failed reply this returns
                // whatever model currently holds, which may be a table built by an earlier getter
                // or null, rather than always null.
                return this.model;
            }
        }

        /// <summary>
        /// 版数プロパティ [SiteConfig-1]
        /// </summary>
        public string Version
        {
            get
            {
                // Starts empty, so every failure path below returns an empty string rather than
                // null.
                var Version = string.Empty;

                if (issuccess)
                {
                    // Descendants collects every favorite master element in the reply at any
                    // depth. The query is deferred, so Count and ElementAt below each run it again
                    // over the XML.
                    var list = from c in apiresponse.Descendants(Res_favoritemst)
                               select new
                               {
                                   version = c.Element(Res_version) != null ? c.Element(Res_version).Value : string.Empty,
                               };

                    // Exactly one master element is required. With none, or with two or more, the
                    // result stays empty rather than one being picked.
                    if (list.Count() == 1)
                    {
                        // A master element that lacks a version child also yields an empty string.
                        // An empty result therefore cannot tell a missing master apart from a
                        // missing version.
                        Version = list.ElementAt(0).version;
                    }
                }

                return Version;
            }
        }
        /// <summary>
        /// 版数更新時の表示用テキストプロパティ [SiteConfig-1]
        /// </summary>
        public string VersionUpText
        {
            get
            {
                var versionuptext = string.Empty;

                if (issuccess)
                {
                    // Same single-master rule as Version, but it reads the version-up text child.
                    var list = from c in apiresponse.Descendants(Res_favoritemst)
                               select new
                               {
                                   versionuptext = c.Element(Res_versionuptext) != null ? c.Element(Res_versionuptext).Value : string.Empty,
                               };

                    if (list.Count() == 1)
                    {
                        versionuptext = list.ElementAt(0).versionuptext;
                    }
                }

                return versionuptext;
            }
        }

        /// <summary>
        /// お気に入りのサイト名プロパティ [SiteConfig-1]
        /// </summary>
        public string Favorite_SiteName
        {
            get
            {
                var sitename = string.Empty;

                if (issuccess)
                {
                    // Reads the site name from the favorite master. It returns empty unless
                    // exactly one favorite master exists.
                    var list = from c in apiresponse.Descendants(Res_favoritemst)
                               select new
                               {
                                   sitename = c.Element(Res_sitename) != null ? c.Element(Res_sitename).Value : string.Empty,
                               };

                    if (list.Count() == 1)
                    {
                        sitename = list.ElementAt(0).sitename;
                    }
                }

                return sitename;
            }
        }
        /// <summary>
        /// 閲覧履歴のサイト名プロパティ [SiteConfig-1]
        /// </summary>
        public string History_SiteName
        {
            get
            {
                var sitename = string.Empty;

                if (issuccess)
                {
                    // Reads from the history master element, not the favorite one. The two
                    // sections are looked up independently, so one name can be empty while the
                    // other is filled.
                    var list = from c in apiresponse.Descendants(Res_historymst)
                               select new
                               {
                                   sitename = c.Element(Res_sitename) != null ? c.Element(Res_sitename).Value : string.Empty,
                               };

                    if (list.Count() == 1)
                    {
                        sitename = list.ElementAt(0).sitename;
                    }
                }

                return sitename;
            }
        }

        /// <summary>
        /// お気に入りのサイトのルートカテゴリIDプロパティ [SiteConfig-1]
        /// </summary>
        public string Favorite_SiteRootCategoryId
        {
            get
            {
                var siterootcategoryid = string.Empty;

                if (issuccess)
                {
                    var list = from c in apiresponse.Descendants(Res_favoritemst)
                               select new
                               {
                                   // The root category ID is returned as text. Any numeric use is
                                   // up to the caller.
                                   siterootcategoryid = c.Element(Res_siterootcategoryid) != null ? c.Element(Res_siterootcategoryid).Value : string.Empty,
                               };

                    if (list.Count() == 1)
                    {
                        siterootcategoryid = list.ElementAt(0).siterootcategoryid;
                    }
                }

                return siterootcategoryid;
            }
        }

        /// <summary>
        /// 閲覧履歴のサイトのルートカテゴリIDプロパティ [SiteConfig-1]
        /// </summary>
        public string History_SiteRootCategoryId
        {
            get
            {
                var siterootcategoryid = string.Empty;

                if (issuccess)
                {
                    var list = from c in apiresponse.Descendants(Res_historymst)
                               select new
                               {
                                   // History counterpart of Favorite_SiteRootCategoryId. It
                                   // follows the same exactly-one-master rule, applied to the
                                   // history master.
                                   siterootcategoryid = c.Element(Res_siterootcategoryid) != null ? c.Element(Res_siterootcategoryid).Value : string.Empty,
                               };

                    if (list.Count() == 1)
                    {
                        siterootcategoryid = list.ElementAt(0).siterootcategoryid;
                    }
                }

                return siterootcategoryid;
            }
        }

        /// <summary>
        /// お気に入りのサイトの画像番号プロパティ [SiteConfig-1]
        /// </summary>
        public string Favorite_SiteImageIndex
        {
            get
            {
                var imageindex = string.Empty;

                if (issuccess)
                {
                    var list = from c in apiresponse.Descendants(Res_favoritemst)
                               select new
                               {
                                   // The image number stays a string, and empty means the child
                                   // was missing or the master was not found exactly once.
                                   imageindex = c.Element(Res_imageindex) != null ? c.Element(Res_imageindex).Value : string.Empty,
                               };

                    if (list.Count() == 1)
                    {
                        imageindex = list.ElementAt(0).imageindex;
                    }
                }

                return imageindex;
            }
        }

        /// <summary>
        /// 閲覧履歴のサイトの画像番号プロパティ [SiteConfig-1]
        /// </summary>
        public string History_SiteImageIndex
        {
            get
            {
                var imageindex = string.Empty;

                if (issuccess)
                {
                    var list = from c in apiresponse.Descendants(Res_historymst)
                               select new
                               {
                                   // History counterpart of the image number, read from the
                                   // history master.
                                   imageindex = c.Element(Res_imageindex) != null ? c.Element(Res_imageindex).Value : string.Empty,
                               };

                    if (list.Count() == 1)
                    {
                        imageindex = list.ElementAt(0).imageindex;
                    }
                }

                return imageindex;
            }
        }

        /// <summary>
        /// お気に入りのツールチップ（項目名）プロパティ [SiteConfig-1]
        /// </summary>
        public string Favorite_TooltipCategory
        {
            get
            {
                var category = string.Empty;

                if (issuccess)
                {
                    var list = from c in apiresponse.Descendants(Res_favoritemst)
                               select new
                               {
                                   // Tooltip category text for favorites. A missing child gives an
                                   // empty string.
                                   category = c.Element(Res_tooltip_category) != null ? c.Element(Res_tooltip_category).Value : string.Empty,
                               };

                    if (list.Count() == 1)
                    {
                        category = list.ElementAt(0).category;
                    }
                }

                return category;
            }
        }
        /// <summary>
        /// 閲覧履歴のツールチップ（項目名）プロパティ [SiteConfig-1]
        /// </summary>
        public string History_TooltipCategory
        {
            get
            {
                var category = string.Empty;

                if (issuccess)
                {
                    var list = from c in apiresponse.Descendants(Res_historymst)
                               select new
                               {
                                   // Same tooltip category lookup, applied to the history master.
                                   category = c.Element(Res_tooltip_category) != null ? c.Element(Res_tooltip_category).Value : string.Empty,
                               };

                    if (list.Count() == 1)
                    {
                        category = list.ElementAt(0).category;
                    }
                }

                return category;
            }
        }

        /// <summary>
        /// お気に入り一覧のツールチップ（フィルタ名）プロパティ [SiteConfig-1]
        /// </summary>
        public string Favorite_TooltipFilter
        {
            get
            {
                var filter = string.Empty;

                if (issuccess)
                {
                    var list = from c in apiresponse.Descendants(Res_favoritemst)
                               select new
                               {
                                   // Filter tooltip text from the favorite master, under the same
                                   // single-master rule.
                                   filter = c.Element(Res_tooltip_filter) != null ? c.Element(Res_tooltip_filter).Value : string.Empty,
                               };

                    if (list.Count() == 1)
                    {
                        filter = list.ElementAt(0).filter;
                    }
                }

                return filter;
            }
        }
        /// <summary>
        /// 閲覧履歴のツールチップ（フィルタ名）プロパティ [SiteConfig-1]
        /// </summary>
        public string History_TooltipFilter
        {
            get
            {
                var filter = string.Empty;

                if (issuccess)
                {
                    var list = from c in apiresponse.Descendants(Res_historymst)
                               select new
                               {
                                   // Filter tooltip text from the history master.
                                   filter = c.Element(Res_tooltip_filter) != null ? c.Element(Res_tooltip_filter).Value : string.Empty,
                               };

                    if (list.Count() == 1)
                    {
                        filter = list.ElementAt(0).filter;
                    }
                }

                return filter;
            }
        }

        /// <summary>
        /// お気に入り一覧のツールチップ（リスト）プロパティ [SiteConfig-1]
        /// </summary>
        public string Favorite_TooltipList
        {
            get
            {
                var list_str = string.Empty;

                if (issuccess)
                {
                    var list = from c in apiresponse.Descendants(Res_favoritemst)
                               select new
                               {
                                   // The local variable is named list_str because the query
                                   // variable already uses the name list.
                                   list = c.Element(Res_tooltip_list) != null ? c.Element(Res_tooltip_list).Value : string.Empty,
                               };

                    if (list.Count() == 1)
                    {
                        list_str = list.ElementAt(0).list;
                    }
                }

                return list_str;
            }
        }
        /// <summary>
        /// 閲覧履歴のツールチップ（リスト）プロパティ [SiteConfig-1]
        /// </summary>
        public string History_TooltipList
        {
            get
            {
                var list_str = string.Empty;

                if (issuccess)
                {
                    var list = from c in apiresponse.Descendants(Res_historymst)
                               select new
                               {
                                   // List tooltip text from the history master, under the same
                                   // rules as the favorite version.
                                   list = c.Element(Res_tooltip_list) != null ? c.Element(Res_tooltip_list).Value : string.Empty,
                               };

                    if (list.Count() == 1)
                    {
                        list_str = list.ElementAt(0).list;
                    }
                }

                return list_str;
            }
        }

        /// <summary>
        /// お気に入りのツールチップ（キーワード）プロパティ [SiteConfig-1]
        /// </summary>
        public string TooltipKeyword
        {
            get
            {
                var keyword = string.Empty;

                if (issuccess)
                {
                    // Only the favorite master is read. There is no history counterpart for the
                    // keyword in this class.
                    var list = from c in apiresponse.Descendants(Res_favoritemst)
                               select new
                               {
                                   keyword = c.Element(Res_tooltip_keyword) != null ? c.Element(Res_tooltip_keyword).Value : string.Empty,
                               };

                    if (list.Count() == 1)
                    {
                        keyword = list.ElementAt(0).keyword;
                    }
                }

                return keyword;
            }
        }
        #endregion
        #region メソッド
        /// <summary>
        /// インスタンスプロパティ
        /// </summary>
        public static mdlforwinsiteconfig Instance
        {
            get
            {
                // Returns the one object created by the static initializer, so every call yields
                // the same instance.
                return instance;
            }
        }
        /// <summary>
        /// 生成メソッド
        /// </summary>
        private mdlforwinsiteconfig()
        {
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        protected override void init()
        {
            base.init();
            // Assigned after base.init runs, so this true value takes effect over anything
            // base.init assigns to IsChangeSelect.
            this.IsChangeSelect = true;
        }

        /// <summary>
        /// apiの初期処理を記述
        /// </summary>
        protected override void initapidata()
        {
            base.initapidata();
            // Assigned after base.initapidata runs, so the site-config operation value is the one
            // in place when this override returns.
            this.SelOperation = Req_Operation_val_SiteConfig;
        }

        /// <summary>
        /// apiからのデータ取得処理
        /// </summary>
        protected override void execselect()
        {
            // count is static and tied to the single instance, so the base fetch runs only while
            // it is zero. Later calls do nothing and leave the reply from the first fetch in
            // place.
            if (count <= 0)
            {
                base.execselect();
                // The counter is raised only after base.execselect returns. If that call throws,
                // count stays at zero and the next call tries the fetch again.
                count++;
            }
        }

        #endregion

        #region 変数
        /// <summary>
        /// Created once when the type is initialized. The private constructor keeps any other
        /// instance from being made.
        /// </summary>
        static readonly mdlforwinsiteconfig instance = new mdlforwinsiteconfig();
        /// <summary>
        /// Number of completed fetches. execselect only tests whether it is still zero.
        /// </summary>
        private static int count = 0;
        #endregion
    }
}

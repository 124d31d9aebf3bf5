/*
 * Turns the XML held in the inherited apiresponse into key/value DataTables and single strings.
 * Each of the four list properties finds one list element and turns its item children into rows of
 * a new two-column DataTable. That table is also stored in the shared model field. Each scalar
 * property looks for a single Res_rakutenauctionmst element and returns the text of one child, or
 * an empty string. Every getter queries apiresponse again on each read and yields null or empty
 * unless issuccess is true. The init and initapidata overrides run after the base setup and set
 * IsChangeSelect and SelOperation.
 */
namespace ralvenix.forwin.view.win.model.xml.rakutenauction
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using System.Data;

    /// <summary>
    /// Adds no fields of its own and relies on the base class for issuccess, apiresponse, model,
    /// SelOperation and the Res_ element names.
    /// </summary>
    public class mdlrakutenauctionsiteconfig : mdlrakutenauction
    {
        public mdlrakutenauctionsiteconfig() : base()
        {
            
        }


        //ORフラグリスト(リストデータは取得可能)
        public System.Data.DataTable OrFlagList
        {
            get
            {
                // When issuccess is false the getter returns null rather than an empty table, so
                // code that binds the result must handle null.
                if (issuccess)
                {
                    // A new table is built on every read and assigned to the shared model field,
                    // so model holds this table only until another list getter runs; reading
                    // NewFlagList next leaves model pointing at the new-flag table.
                    this.model = new DataTable();

                    // Descendants matches the list element at any depth, and Elements then takes
                    // only its direct item children. The query is lazy and runs once, in the
                    // foreach below. If the list element is absent, the table keeps its two
                    // columns and has zero rows.
                    var rakutenauctionorflaglist = from c in apiresponse.Descendants(Res_rakutenauctionorflaglist).Elements(Res_item)
                                          select new
                                          {
                                              // A missing key or value child becomes an empty
                                              // string rather than null, so every row has text in
                                              // both columns. XElement.Value joins all nested
                                              // text, so a child whose text is split across inner
                                              // elements yields the joined text.
                                              key = (c.Element(Res_key) != null) ? c.Element(Res_key).Value : string.Empty,
                                              value = (c.Element(Res_value) != null) ? c.Element(Res_value).Value : string.Empty,
                                          };

                    // The columns take the same Res_key and Res_value names used to read the XML,
                    // so callers index rows by those constants; Columns.Add with only a name
                    // creates string columns.
                    this.model.Columns.Add(Res_key);
                    this.model.Columns.Add(Res_value);
                    System.Data.DataRow row;
                    // Rows keep document order. Duplicate keys become separate rows because the
                    // table has no primary key.
                    foreach (var item in rakutenauctionorflaglist)
                    {
                        row = this.model.NewRow();
                        row[Res_key] = item.key;
                        row[Res_value] = item.value;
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

        //NEWフラグリスト(リストデータは取得可能)
        public System.Data.DataTable NewFlagList
        {
            get
            {
                if (issuccess)
                {
                    // The steps are the same as in OrFlagList, but the items come from
                    // Res_rakutenauctionnewflaglist; this read also replaces model.
                    this.model = new DataTable();

                    var rakutenauctionnewflaglist = from c in apiresponse.Descendants(Res_rakutenauctionnewflaglist).Elements(Res_item)
                                                    select new
                                                    {
                                                        key = (c.Element(Res_key) != null) ? c.Element(Res_key).Value : string.Empty,
                                                        value = (c.Element(Res_value) != null) ? c.Element(Res_value).Value : string.Empty,
                                                    };

                    this.model.Columns.Add(Res_key);
                    this.model.Columns.Add(Res_value);
                    System.Data.DataRow row;
                    foreach (var item in rakutenauctionnewflaglist)
                    {
                        row = this.model.NewRow();
                        row[Res_key] = item.key;
                        row[Res_value] = item.value;
                        this.model.Rows.Add(row);
                    }

                    return this.model;
                }
                else
                {
                    // Null again signals an unsuccessful response, not an empty list.
                    return null;
                }
            }
        }

        //入札状況フラグリスト(リストデータは取得可能)
        public System.Data.DataTable BidStatusList
        {
            get
            {
                if (issuccess)
                {
                    // Same pattern as OrFlagList for items under Res_rakutenauctionbidstatuslist,
                    // again overwriting model.
                    this.model = new DataTable();

                    var rakutenauctionbidstatuslist = from c in apiresponse.Descendants(Res_rakutenauctionbidstatuslist).Elements(Res_item)
                                                    select new
                                                    {
                                                        key = (c.Element(Res_key) != null) ? c.Element(Res_key).Value : string.Empty,
                                                        value = (c.Element(Res_value) != null) ? c.Element(Res_value).Value : string.Empty,
                                                    };

                    this.model.Columns.Add(Res_key);
                    this.model.Columns.Add(Res_value);
                    System.Data.DataRow row;
                    foreach (var item in rakutenauctionbidstatuslist)
                    {
                        row = this.model.NewRow();
                        row[Res_key] = item.key;
                        row[Res_value] = item.value;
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

        //ソート情報リスト(リストデータは取得可能)
        public System.Data.DataTable SortList
        {
            get
            {
                if (issuccess)
                {
                    // Same pattern as OrFlagList for items under Res_rakutenauctionsortlist, again
                    // overwriting model.
                    this.model = new DataTable();

                    var rakutenauctionsortlist = from c in apiresponse.Descendants(Res_rakutenauctionsortlist).Elements(Res_item)
                                                    select new
                                                    {
                                                        key = (c.Element(Res_key) != null) ? c.Element(Res_key).Value : string.Empty,
                                                        value = (c.Element(Res_value) != null) ? c.Element(Res_value).Value : string.Empty,
                                                    };

                    this.model.Columns.Add(Res_key);
                    this.model.Columns.Add(Res_value);
                    System.Data.DataRow row;
                    foreach (var item in rakutenauctionsortlist)
                    {
                        row = this.model.NewRow();
                        row[Res_key] = item.key;
                        row[Res_value] = item.value;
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


        //検索結果コンフィグ
        /// <summary>
        /// サイトID
        /// </summary>
        public string SiteID
        {
            get
            {
                // The empty default is also the result when issuccess is false, when the element
                // is missing or repeated, or when the child is absent, so an empty string does not
                // tell which case occurred.
                var siteid = string.Empty;
                if (issuccess)
                {
                    // The query is lazy: Count enumerates the matching descendants once and
                    // ElementAt(0) enumerates them again, so the XML is walked twice per read.
                    var rakutenauctionmst = from c in apiresponse.Descendants(Res_rakutenauctionmst)
                                                  select new
                                                  {
                                                      siteid = (c.Element(Res_siteid) != null) ? c.Element(Res_siteid).Value : string.Empty
                                                  };
                    // Exactly one Res_rakutenauctionmst element is required. With two such
                    // elements the result is empty even if both carry Res_siteid, and with none it
                    // is also empty.
                    if (rakutenauctionmst.Count() == 1)
                    {
                        siteid = rakutenauctionmst.ElementAt(0).siteid;
                    }
                }

                return siteid;
            }
        }

        /// <summary>
        /// サイト名
        /// </summary>
        public string SiteName
        {
            get
            {
                // Follows SiteID: the same single-element rule, reading the Res_sitename child.
                var sitename = string.Empty;
                if (issuccess)
                {
                    var rakutenauctionmst = from c in apiresponse.Descendants(Res_rakutenauctionmst)
                                            select new
                                            {
                                                sitename = (c.Element(Res_sitename) != null) ? c.Element(Res_sitename).Value : string.Empty
                                            };
                    if (rakutenauctionmst.Count() == 1)
                    {
                        sitename = rakutenauctionmst.ElementAt(0).sitename;
                    }
                }

                return sitename;
            }
        }

        /// <summary>
        /// サイトURL
        /// </summary>
        public string SiteURL
        {
            get
            {
                // Follows SiteID, reading Res_siteurl; the text is returned as found, with no
                // check of its form.
                var siteurl = string.Empty;
                if (issuccess)
                {
                    var rakutenauctionmst = from c in apiresponse.Descendants(Res_rakutenauctionmst)
                                            select new
                                            {
                                                siteurl = (c.Element(Res_siteurl) != null) ? c.Element(Res_siteurl).Value : string.Empty
                                            };
                    if (rakutenauctionmst.Count() == 1)
                    {
                        siteurl = rakutenauctionmst.ElementAt(0).siteurl;
                    }
                }

                return siteurl;
            }
        }

        /// <summary>
        /// ルートカテゴリID
        /// </summary>
        public string SiteRootCategoryId
        {
            get
            {
                // Follows SiteID, reading Res_siterootcategoryid as plain text.
                var siterootcategoryid = string.Empty;
                if (issuccess)
                {
                    var rakutenauctionmst = from c in apiresponse.Descendants(Res_rakutenauctionmst)
                                            select new
                                            {
                                                siterootcategoryid = (c.Element(Res_siterootcategoryid) != null) ? c.Element(Res_siterootcategoryid).Value : string.Empty
                                            };
                    if (rakutenauctionmst.Count() == 1)
                    {
                        siterootcategoryid = rakutenauctionmst.ElementAt(0).siterootcategoryid;
                    }
                }

                return siterootcategoryid;
            }
        }

        /// <summary>
        /// 画像枚数
        /// </summary>
        public string SiteImageIndex
        {
            get
            {
                // The value stays raw text, so a count such as 4 arrives as "4" and callers must
                // parse it; an empty string has to be handled before parsing.
                var imageindex = string.Empty;
                if (issuccess)
                {
                    var rakutenauctionmst = from c in apiresponse.Descendants(Res_rakutenauctionmst)
                                            select new
                                            {
                                                imageindex = (c.Element(Res_imageindex) != null) ? c.Element(Res_imageindex).Value : string.Empty
                                            };
                    if (rakutenauctionmst.Count() == 1)
                    {
                        imageindex = rakutenauctionmst.ElementAt(0).imageindex;
                    }
                }

                return imageindex;
            }
        }

        /// <summary>
        /// ページあたり件数
        /// </summary>
        public string PageItem
        {
            get
            {
                // Like SiteImageIndex, this returns unparsed text from Res_pageitem, with the same
                // single-element rule.
                var pageitem = string.Empty;
                if (issuccess)
                {
                    var rakutenauctionmst = from c in apiresponse.Descendants(Res_rakutenauctionmst)
                                            select new
                                            {
                                                pageitem = (c.Element(Res_pageitem) != null) ? c.Element(Res_pageitem).Value : string.Empty
                                            };
                    if (rakutenauctionmst.Count() == 1)
                    {
                        pageitem = rakutenauctionmst.ElementAt(0).pageitem;
                    }
                }

                return pageitem;
            }
        }

        /// <summary>
        /// ツールチップカテゴリ
        /// </summary>
        public string TooltipCategory
        {
            get
            {
                // This and the three tooltip getters below repeat the SiteID pattern, each reading
                // its own Res_tooltip_ child.
                var tooltipcategory = string.Empty;
                if (issuccess)
                {
                    var rakutenauctionmst = from c in apiresponse.Descendants(Res_rakutenauctionmst)
                                            select new
                                            {
                                                category = (c.Element(Res_tooltip_category) != null) ? c.Element(Res_tooltip_category).Value : string.Empty
                                            };
                    if (rakutenauctionmst.Count() == 1)
                    {
                        tooltipcategory = rakutenauctionmst.ElementAt(0).category;
                    }
                }

                return tooltipcategory;
            }
        }

        /// <summary>
        /// ツールチップ絞込み条件
        /// </summary>
        public string TooltipFilter
        {
            get
            {
                var tooltipfilter = string.Empty;
                if (issuccess)
                {
                    var rakutenauctionmst = from c in apiresponse.Descendants(Res_rakutenauctionmst)
                                            select new
                                            {
                                                filter = (c.Element(Res_tooltip_filter) != null) ? c.Element(Res_tooltip_filter).Value : string.Empty
                                            };
                    if (rakutenauctionmst.Count() == 1)
                    {
                        tooltipfilter = rakutenauctionmst.ElementAt(0).filter;
                    }
                }

                return tooltipfilter;
            }
        }

        /// <summary>
        /// ツールチップ一覧
        /// </summary>
        public string TooltipList
        {
            get
            {
                var tooltiplist = string.Empty;
                if (issuccess)
                {
                    var rakutenauctionmst = from c in apiresponse.Descendants(Res_rakutenauctionmst)
                                            select new
                                            {
                                                list = (c.Element(Res_tooltip_list) != null) ? c.Element(Res_tooltip_list).Value : string.Empty
                                            };
                    if (rakutenauctionmst.Count() == 1)
                    {
                        tooltiplist = rakutenauctionmst.ElementAt(0).list;
                    }
                }

                return tooltiplist;
            }
        }

        /// <summary>
        /// ツールチップ詳細
        /// </summary>
        public string TooltipDetail
        {
            get
            {
                var tooltipdetail = string.Empty;
                if (issuccess)
                {
                    var rakutenauctionmst = from c in apiresponse.Descendants(Res_rakutenauctionmst)
                                            select new
                                            {
                                                detail = (c.Element(Res_tooltip_detail) != null) ? c.Element(Res_tooltip_detail).Value : string.Empty
                                            };
                    if (rakutenauctionmst.Count() == 1)
                    {
                        tooltipdetail = rakutenauctionmst.ElementAt(0).detail;
                    }
                }

                return tooltipdetail;
            }
        }




        /// <summary>
        /// Part of the base class's setup sequence.
        /// </summary>
        protected override void init()
        {
            base.init();
            // Set after base.init, so this value overrides whatever the base assigns.
            IsChangeSelect = true;
        }

        protected override void initapidata()
        {
            base.initapidata();
            // Assigned after base.initapidata, so Req_Operation_val_SiteConfig replaces any
            // operation the base chose.
            SelOperation = Req_Operation_val_SiteConfig;
        }
    }
}

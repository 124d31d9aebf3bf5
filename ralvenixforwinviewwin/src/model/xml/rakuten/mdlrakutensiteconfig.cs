/*
 * Exposes a Rakuten site-configuration response as lookup tables and single settings. initapidata
 * sets the operation to the site-config request, and init raises IsChangeSelect because the class
 * has no selection setters of its own that would raise it. Each list property reads one named list
 * of item elements, each with key and value children, into a fresh two-column table. Each string
 * property reads one child of the single master element. Every property parses apiresponse again
 * on each read, returning null or an empty string while issuccess is false.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Data;

using System.Web;

using PrivateSolution3.Utility;
using PrivateSolution3.Data;

using ralvenix.forwin.view.win.model.database;

namespace ralvenix.forwin.view.win.model.xml.rakuten
{
	public class mdlrakutensiteconfig : mdlrakuten
	{

        #region プロパティ他
        /// <summary>
        /// Each read builds a new DataTable and also stores it in the shared model field. Reading
        /// another list property replaces model, although a table already returned keeps its rows.
        /// </summary>
        public DataTable OrFlagList
        {
            get
            {
                if (issuccess)
                {
                    model = new DataTable();

                    // Names are matched without a namespace, so only elements outside any
                    // namespace are found. An item with a key but no value child still gives a
                    // row, with an empty value column.
                    var query = from c in apiresponse.Descendants(Res_rakutenorflaglist).Elements(Res_item)
                             select new
                             {
                                 key = c.Element(Res_key) != null ? c.Element(Res_key).Value : string.Empty,
                                 value = c.Element(Res_value) != null ? c.Element(Res_value).Value : string.Empty
                             };

                    model.Columns.Add(Res_key);
                    model.Columns.Add(Res_value);
                    DataRow row;

                    foreach (var q in query)
                    {
                        row = model.NewRow();
                        row[Res_key] = q.key;
                        row[Res_value] = q.value;
                        model.Rows.Add(row);
                    }

                    return model;
                }

                // Returns null rather than an empty table when the request failed, so code that
                // binds the result has to handle null.
                return null;
            }
        }

        /// <summary>
        /// Same key/value shape as OrFlagList, read from the purchase-type list. Rows keep document
        /// order because the LINQ to XML axes return elements in that order.
        /// </summary>
        public DataTable PurchaseTypeList
        {
            get
            {
                if (issuccess)
                {
                    //purchasetype
                    model = new DataTable();

                    // Descendants searches the whole document, so if the list element appears more
                    // than once, items from every copy are merged into one table.
                    var query = from c in apiresponse.Descendants(Res_rakutenpurchasetypelist).Elements(Res_item)
                             select new
                             {
                                 key = c.Element(Res_key) != null ? c.Element(Res_key).Value : string.Empty,
                                 value = c.Element(Res_value) != null ? c.Element(Res_value).Value : string.Empty
                             };


                    model.Columns.Add(Res_key);
                    model.Columns.Add(Res_value);
                    DataRow row;

                    foreach (var q in query)
                    {
                        row = model.NewRow();
                        row[Res_key] = q.key;
                        row[Res_value] = q.value;
                        model.Rows.Add(row);
                    }

                    return model;
                }

                return null;
            }            
        }

        /// <summary>
        /// Point-rate list. Both columns are added without a type, so they default to string and
        /// rates stay as text.
        /// </summary>
        public DataTable PointRateList
        {
            get
            {
                if (issuccess)
                {
                    //pointrate
                    model = new DataTable();

                    var query = from c in apiresponse.Descendants(Res_rakutenpointratelist).Elements(Res_item)
                             select new
                             {
                                 key = c.Element(Res_key) != null ? c.Element(Res_key).Value : string.Empty,
                                 value = c.Element(Res_value) != null ? c.Element(Res_value).Value : string.Empty
                             };


                    model.Columns.Add(Res_key);
                    model.Columns.Add(Res_value);
                    DataRow row;

                    foreach (var q in query)
                    {
                        row = model.NewRow();
                        row[Res_key] = q.key;
                        row[Res_value] = q.value;
                        model.Rows.Add(row);
                    }

                    return model;
                }

                return null;
            }
        }

        /// <summary>
        /// Overseas shipping areas. An empty list element yields a table with the two columns and
        /// no rows, which differs from the null returned on failure.
        /// </summary>
        public DataTable ShipOverSeasAreaList
        {
            get
            {
                if (issuccess)
                {
                    //shipoverseasarea
                    model = new DataTable();

                    var query = from c in apiresponse.Descendants(Res_rakutenshipoverseasarealist).Elements(Res_item)
                             select new
                             {
                                 key = c.Element(Res_key) != null ? c.Element(Res_key).Value : string.Empty,
                                 value = c.Element(Res_value) != null ? c.Element(Res_value).Value : string.Empty
                             };


                    model.Columns.Add(Res_key);
                    model.Columns.Add(Res_value);
                    DataRow row;

                    foreach (var q in query)
                    {
                        row = model.NewRow();
                        row[Res_key] = q.key;
                        row[Res_value] = q.value;
                        model.Rows.Add(row);
                    }

                    return model;
                }

                return null;
            }
        }

        /// <summary>
        /// Same pattern for its own list element; like the other list getters, the result replaces
        /// model.
        /// </summary>
        public DataTable AsurakuAreaList
        {
            get
            {
                if (issuccess)
                {
                    model = new DataTable();

                    var query = from c in apiresponse.Descendants(Res_rakutenasurakuarealist).Elements(Res_item)
                             select new
                             {
                                 key = c.Element(Res_key) != null ? c.Element(Res_key).Value : string.Empty,
                                 value = c.Element(Res_value) != null ? c.Element(Res_value).Value : string.Empty
                             };


                    model.Columns.Add(Res_key);
                    model.Columns.Add(Res_value);
                    DataRow row;

                    foreach (var q in query)
                    {
                        row = model.NewRow();
                        row[Res_key] = q.key;
                        row[Res_value] = q.value;
                        model.Rows.Add(row);
                    }

                    return model;
                }
                return null;
            }
        }

        /// <summary>
        /// Sort options as key/value rows. Keys are copied as the response gives them, with no
        /// trimming or checking.
        /// </summary>
        public DataTable SortList
        {
            get
            {
                if (issuccess)
                {
                    //orderby
                    model = new DataTable();

                    var query = from c in apiresponse.Descendants(Res_rakutensortlist).Elements(Res_item)
                             select new
                             {
                                 key = c.Element(Res_key) != null ? c.Element(Res_key).Value : string.Empty,
                                 value = c.Element(Res_value) != null ? c.Element(Res_value).Value : string.Empty
                             };


                    model.Columns.Add(Res_key);
                    model.Columns.Add(Res_value);
                    DataRow row;

                    foreach (var q in query)
                    {
                        row = model.NewRow();
                        row[Res_key] = q.key;
                        row[Res_value] = q.value;
                        model.Rows.Add(row);
                    }

                    return model;
                }
                return null;
            }
        }

        public string SiteID
        {
            get
            {
                string ret = string.Empty;
                if (issuccess)
                {
                    // Every master element is projected, including any that lack the child, which
                    // gives an empty string for that element.
                    var q = from c in apiresponse.Descendants(Res_rakutenmst)
                            select new
                            {
                                siteid = c.Element(Res_siteid) != null ? c.Element(Res_siteid).Value : string.Empty,
                            };

                    // Exactly one master element is required; zero or several give an empty
                    // string. Count() and ElementAt(0) each enumerate the deferred query, so the
                    // document is walked twice per read.
                    if (q.Count() == 1)
                    {
                        ret = q.ElementAt(0).siteid;
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Same single-master rule as SiteID. A present but empty child and a missing child both
        /// return an empty string, so the two cases can't be told apart.
        /// </summary>
        public string SiteName
        {
            get
            {
                string ret = string.Empty;
                if (issuccess)
                {
                    var q = from c in apiresponse.Descendants(Res_rakutenmst)
                            select new
                            {
                                sitename = c.Element(Res_sitename) != null ? c.Element(Res_sitename).Value : string.Empty,
                            };

                    if (q.Count() == 1)
                    {
                        ret = q.ElementAt(0).sitename;
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Returned exactly as stored in the response, with no check that it forms a valid URL.
        /// </summary>
        public string SiteURL
        {
            get
            {
                string ret = string.Empty;
                if (issuccess)
                {
                    var q = from c in apiresponse.Descendants(Res_rakutenmst)
                            select new
                            {
                                siteurl = c.Element(Res_siteurl) != null ? c.Element(Res_siteurl).Value : string.Empty,
                            };

                    if (q.Count() == 1)
                    {
                        ret = q.ElementAt(0).siteurl;
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Root category id as text. It is empty on failure, or when the master element is absent
        /// or repeated.
        /// </summary>
        public string SiteRootCategoryId
        {
            get
            {
                string ret = string.Empty;
                if (issuccess)
                {
                    var q = from c in apiresponse.Descendants(Res_rakutenmst)
                            select new
                            {
                                siterootcategoryid = c.Element(Res_siterootcategoryid) != null ? c.Element(Res_siterootcategoryid).Value : string.Empty,
                            };

                    if (q.Count() == 1)
                    {
                        ret = q.ElementAt(0).siterootcategoryid;
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Returned as a string; it is not parsed to a number here.
        /// </summary>
        public string SiteImageIndex
        {
            get
            {
                string ret = string.Empty;
                if (issuccess)
                {
                    var q = from c in apiresponse.Descendants(Res_rakutenmst)
                            select new
                            {
                                imageindex = c.Element(Res_imageindex) != null ? c.Element(Res_imageindex).Value : string.Empty,
                            };

                    if (q.Count() == 1)
                    {
                        ret = q.ElementAt(0).imageindex;
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Item page prefix, returned unmodified with no encoding applied.
        /// </summary>
        public string PageItem
        {
            get
            {
                string ret = string.Empty;
                if (issuccess)
                {
                    var q = from c in apiresponse.Descendants(Res_rakutenmst)
                            select new
                            {
                                pageitem = c.Element(Res_pageitem) != null ? c.Element(Res_pageitem).Value : string.Empty,
                            };

                    if (q.Count() == 1)
                    {
                        ret = q.ElementAt(0).pageitem;
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Each of the four tooltip properties reads one text child of the master element under the
        /// same one-element rule.
        /// </summary>
        public string TooltipCategory
        {
            get
            {
                string ret = string.Empty;
                if (issuccess)
                {
                    var q = from c in apiresponse.Descendants(Res_rakutenmst)
                            select new
                            {
                                category = c.Element(Res_tooltip_category) != null ? c.Element(Res_tooltip_category).Value : string.Empty,
                            };

                    if (q.Count() == 1)
                    {
                        ret = q.ElementAt(0).category;
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Filter tooltip text; empty on failure, missing child, or a master element count other
        /// than one.
        /// </summary>
        public string TooltipFilter
        {
            get
            {
                string ret = string.Empty;
                if (issuccess)
                {
                    var q = from c in apiresponse.Descendants(Res_rakutenmst)
                            select new
                            {
                                filter = c.Element(Res_tooltip_filter) != null ? c.Element(Res_tooltip_filter).Value : string.Empty,
                            };

                    if (q.Count() == 1)
                    {
                        ret = q.ElementAt(0).filter;
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// List tooltip text, read the same way as the filter tooltip.
        /// </summary>
        public string TooltipList
        {
            get
            {
                string ret = string.Empty;
                if (issuccess)
                {
                    var q = from c in apiresponse.Descendants(Res_rakutenmst)
                            select new
                            {
                                list = c.Element(Res_tooltip_list) != null ? c.Element(Res_tooltip_list).Value : string.Empty,
                            };

                    if (q.Count() == 1)
                    {
                        ret = q.ElementAt(0).list;
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Like the other getters, this queries the response again on each access, so repeated
        /// reads in a loop repeat the XML walk.
        /// </summary>
        public string TooltipDetail
        {
            get
            {
                string ret = string.Empty;
                if (issuccess)
                {
                    var q = from c in apiresponse.Descendants(Res_rakutenmst)
                            select new
                            {
                                detail = c.Element(Res_tooltip_detail) != null ? c.Element(Res_tooltip_detail).Value : string.Empty,
                            };

                    if (q.Count() == 1)
                    {
                        ret = q.ElementAt(0).detail;
                    }
                }

                return ret;
            }
        }
        #endregion

        public mdlrakutensiteconfig()
            : base()
        { }

        /// <summary>
        /// Raised after base.init so that this value is the one left in place; no setter in this
        /// class would otherwise raise it before the first select.
        /// </summary>
        protected override void init()
        {
            base.init();
            IsChangeSelect = true;
        }
        /// <summary>
        /// The base defaults are applied first, then the operation is set to the site-config
        /// request.
        /// </summary>
        protected override void initapidata()
        {
            base.initapidata();
            SelOperation = Req_Operation_val_SiteConfig;
        }
    }

}

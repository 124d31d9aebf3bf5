/*
 * Searches a shopping API for items and turns the XML hits into a display table of price,
 * discount, stock, reviews, shop and favorite state. Each search parameter lives in the inherited
 * apirequests dictionary, and every setter raises IsChangeSelect only when the value changes. The
 * paging value is stored as a record offset but is set and read as a page number. execselect lets
 * the base class run the request, loads favorites for the configured site, left-joins the hits to
 * them by item code and writes one row per join result. ResTotalResultsAvailable and
 * ResTotalPageNum read the response only after a successful select.
 */
using System;
using System.Linq;
using PrivateSolution3.Utility;

namespace ralvenix.forwin.view.win.model.xml.yahoo
{
    /// <summary>
    /// YahooItemsXml3モデル（商品一覧検索）
    /// </summary>
    public class mdlyahooitems : mdlyahoo
    {
        #region 固有定義値
        // 商品データの在庫状況
        protected const string Items_Col_Availability_val_instock = "instock";
        #endregion

        /// <summary>
        /// May be null; execselect then leaves the favorites site filter as it already was.
        /// </summary>
        protected mdlyahoositeconfig siteconfig;

        #region プロパティ
        #region Requestパラメータ
        /// <summary>
        /// Each Sel property here follows one pattern. The getter returns the stored value, or an
        /// empty string when the key is absent. The setter returns early on an unchanged value;
        /// otherwise it raises IsChangeSelect and stores the value, empty strings included.
        /// </summary>
        public string SelAffiliateFrom
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_AffiliateFrom))
                {
                    return this.apirequests[Req_AffiliateFrom];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_AffiliateFrom) && this.apirequests[Req_AffiliateFrom] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_AffiliateFrom] = value;
            }
        }
        public string SelAffiliateTo
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_AffiliateTo))
                {
                    return this.apirequests[Req_AffiliateTo];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_AffiliateTo) && this.apirequests[Req_AffiliateTo] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_AffiliateTo] = value;
            }
        }
        public string SelAvailability
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_Availability))
                {
                    return this.apirequests[Req_Availability];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_Availability) && this.apirequests[Req_Availability] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_Availability] = value;
            }
        }
        public string SelBrandId
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_BrandId))
                {
                    return this.apirequests[Req_BrandId];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_BrandId) && this.apirequests[Req_BrandId] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_BrandId] = value;
            }
        }
        public string SelDiscount
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_Discount))
                {
                    return this.apirequests[Req_Discount];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_Discount) && this.apirequests[Req_Discount] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_Discount] = value;
            }
        }
        /// <summary>
        /// Hits is the record count per page. SelOffset and ResTotalPageNum both read it, so set it
        /// before SelOffset, or the offset falls back to empty.
        /// </summary>
        public string SelHits
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_Hits))
                {
                    return this.apirequests[Req_Hits];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_Hits) && this.apirequests[Req_Hits] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_Hits] = value;
            }
        }
        public string SelIsbn
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_Isbn))
                {
                    return this.apirequests[Req_Isbn];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_Isbn) && this.apirequests[Req_Isbn] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_Isbn] = value;
            }
        }
        public string SelJan
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_Jan))
                {
                    return this.apirequests[Req_Jan];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_Jan) && this.apirequests[Req_Jan] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_Jan] = value;
            }
        }
        public string SelModule
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_Module))
                {
                    return this.apirequests[Req_Module];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_Module) && this.apirequests[Req_Module] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_Module] = value;
            }
        }
        /// <summary>
        /// Exposes a 1-based page number while storing a 0-based record offset under Req_Offset.
        /// </summary>
        public string SelOffset
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_Offset))
                {
                    int offset = 0;
                    int hits = 0;
                    string page = string.Empty;
                    // Converts the offset back with integer division: offset 40 with hits 20 gives
                    // (40 / 20) + 1 = 3. An empty or non-numeric offset, as stored for page 1,
                    // reads as an empty string.
                    if (int.TryParse(this.apirequests[Req_Offset], out offset) && int.TryParse(this.SelHits, out  hits))
                    {
                        page = ((offset / hits) + 1).ToString();
                    }
                    return page;
                }
                return string.Empty;
            }
            set
            {
                int page = 0;
                int hits = 0;
                string offset = string.Empty;

                // offsetは、現在のページ数（一番最初が1）を格納しているので先頭レコードの番号に変換
                if (int.TryParse(value, out page) && int.TryParse(SelHits, out hits) && page > 1 && hits > 0)
                {
                    offset = (((page - 1) * hits)).ToString();
                }
                // The comparison uses the converted offset, so setting page 1 while an empty
                // offset is already stored does not raise IsChangeSelect.
                if (this.apirequests.ContainsKey(Req_Offset) && this.apirequests[Req_Offset] == offset)
                {
                    return;
                }
                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_Offset] = offset;

            }
        }
        public string SelPersonId
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_PersonId))
                {
                    return this.apirequests[Req_PersonId];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_PersonId) && this.apirequests[Req_PersonId] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_PersonId] = value;
            }
        }
        public string SelPriceFrom
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_PriceFrom))
                {
                    return this.apirequests[Req_PriceFrom];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_PriceFrom) && this.apirequests[Req_PriceFrom] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_PriceFrom] = value;
            }
        }
        public string SelPriceTo
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_PriceTo))
                {
                    return this.apirequests[Req_PriceTo];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_PriceTo) && this.apirequests[Req_PriceTo] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_PriceTo] = value;
            }
        }
        public string SelProductId
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_ProductId))
                {
                    return this.apirequests[Req_ProductId];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_ProductId) && this.apirequests[Req_ProductId] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_ProductId] = value;
            }
        }
        public string SelQuery
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_Query))
                {
                    return this.apirequests[Req_Query];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_Query) && this.apirequests[Req_Query] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_Query] = value;
            }
        }
        public string SelShipping
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_Shipping))
                {
                    return this.apirequests[Req_Shipping];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_Shipping) && this.apirequests[Req_Shipping] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_Shipping] = value;
            }
        }
        public string SelSort
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_Sort))
                {
                    return this.apirequests[Req_Sort];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_Sort) && this.apirequests[Req_Sort] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_Sort] = value;
            }
        }
        public string SelStoreId
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_StoreId))
                {
                    return this.apirequests[Req_StoreId];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_StoreId) && this.apirequests[Req_StoreId] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_StoreId] = value;
            }
        }
        public string SelType
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_Type))
                {
                    return this.apirequests[Req_Type];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_Type) && this.apirequests[Req_Type] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                // パラメータが空文字列であれば、クエリパラメータを作らないので格納のみする
                this.apirequests[Req_Type] = value;
            }
        }
        #endregion

        /// <summary>
        /// 合計ページ数
        /// </summary>
        public int ResTotalPageNum
        {
            // Caps the result count at Res_totalResultsAvailable_Val_Max, then rounds the page
            // count up. For example, 45 results under the cap with hits 20 give ceil(2.25) = 3
            // pages. The value is 0 whenever the last select failed.
            get
            {
                int result = 0;

                if (this.issuccess)
                {
                    result = this.ResTotalResultsAvailable;
                    if (result > Res_totalResultsAvailable_Val_Max)
                    {
                        result = Res_totalResultsAvailable_Val_Max;
                    }
                    // An unset hit count falls back to Req_Hits_Val_20 records per page; a set
                    // value must parse as an integer.
                    int hits = string.IsNullOrEmpty(this.SelHits) ? Req_Hits_Val_20 : int.Parse(this.SelHits);      // One Page Got Record count
                    result = (int)System.Math.Ceiling((double)result / hits);
                }

                return result;
            }
        }

        /// <summary>
        /// 不明 対象検索数
        /// </summary>
        public int ResTotalResultsAvailable
        {
            // Reads the totalResultsAvailable attribute on the response root. A missing or empty
            // attribute, or a failed select, yields 0.
            get
            {
                int result = 0;

                if (this.issuccess)
                {
                    if (this.apiresponse.Root.Attribute(Res_totalResultsAvailable) == null ||
                        string.IsNullOrEmpty(this.apiresponse.Root.Attribute(Res_totalResultsAvailable).Value))
                    {
                        result = 0;
                    }
                    else
                    {
                        result = int.Parse(this.apiresponse.Root.Attribute(Res_totalResultsAvailable).Value);
                    }
                }

                return result;
            }
        }
        #endregion

        /// <summary>
        /// This favorites store is kept across selects; execselect resets its site filter and
        /// reruns it each time, and its rows supply the favorite ids for the join.
        /// </summary>
        protected ralvenix.forwin.view.win.model.database.favorite.mdlfavoriteitems favorites = new ralvenix.forwin.view.win.model.database.favorite.mdlfavoriteitems();

        public mdlyahooitems(mdlyahoositeconfig sc)
        {
            this.siteconfig = sc;
        }

        /// <summary>
        /// リクエストデータ初期化
        /// </summary>
        protected override void initapidata()
        {
            // Every request from this model uses the item-search operation, which is assigned
            // after the base initialisation.
            base.initapidata();
            this.SelOperation = Req_Operation_val_ItemSearch;
        }

        /// <summary>
        /// データ取得
        /// </summary>
        protected override void execselect()
        {
            // The base select must succeed before any favorites work is done; on failure, the
            // issuccess and msg values it set are left for the caller.
            base.execselect();
            if (!this.issuccess)
            {
                return;
            }

            if (siteconfig != null)
            {
                // The site filter is cleared first, so an unparsable SiteID leaves it null instead
                // of a previous site id. Unlike the single-item model, no item id filter is set
                // here.
                favorites.SelItemSite = null;
                int siteid = 0;
                if (int.TryParse(siteconfig.SiteID, out siteid))
                {
                    favorites.SelItemSite = siteid;
                }
            }

            // お気に入り取得
            favorites.ExecSelect();

            // 表示用テーブルを生成
            try
            {
                // Element names are qualified with the root's own namespace, so the lookups match
                // whatever namespace the response root declares.
                System.Xml.Linq.XNamespace xns = this.apiresponse.Root.Name.Namespace;
                // A group join followed by DefaultIfEmpty forms a left outer join. A hit with no
                // favorite yields one result with y null; a hit whose code matches several
                // favorite rows yields one result per match. Results are sorted by the integer
                // index attribute, not by document order. The query is deferred and runs inside
                // the foreach below, so its parse errors reach the same catch.
                var qrows =
                    from m in this.apiresponse.Descendants(xns + Res_Hit)
                    join n in favorites.Model.Rows.Cast<System.Data.DataRow>() on m.Element(xns + Res_Code).Value equals n[Items_Col_ItemId].ToString()
                    into x
                    from y in x.DefaultIfEmpty()
                    orderby int.Parse(m.Attribute(Res_index).Value)
                    select new
                    {
                        // Each optional element or attribute falls back to an empty string, which
                        // the row-building code treats as missing.
                        code = m.Element(xns + Res_Code) != null ? m.Element(xns + Res_Code).Value : string.Empty,
                        name = m.Element(xns + Res_Name) != null ? m.Element(xns + Res_Name).Value : string.Empty,
                        url = m.Element(xns + Res_Url) != null ? m.Element(xns + Res_Url).Value : string.Empty,
                        imagesmall = m.Element(xns + Res_Image) != null && m.Element(xns + Res_Image).Element(xns + Res_Small) != null ? m.Element(xns + Res_Image).Element(xns + Res_Small).Value : string.Empty,
                        price = m.Element(xns + Res_Price) != null ? m.Element(xns + Res_Price).Value : string.Empty,
                        pricelabeltaxIncluded = m.Element(xns + Res_PriceLabel) != null && m.Element(xns + Res_PriceLabel).Attribute(Res_taxIncluded) != null ? m.Element(xns + Res_PriceLabel).Attribute(Res_taxIncluded).Value : string.Empty,
                        pricelabelfixedprice = m.Element(xns + Res_PriceLabel) != null && m.Element(xns + Res_PriceLabel).Element(xns + Res_FixedPrice) != null ? m.Element(xns + Res_PriceLabel).Element(xns + Res_FixedPrice).Value : string.Empty,
                        pricelabelsaleprice = m.Element(xns + Res_PriceLabel) != null && m.Element(xns + Res_PriceLabel).Element(xns + Res_SalePrice) != null ? m.Element(xns + Res_PriceLabel).Element(xns + Res_SalePrice).Value : string.Empty,
                        availability = m.Element(xns + Res_Availability) != null ? m.Element(xns + Res_Availability).Value : string.Empty,
                        storename = m.Element(xns + Res_Store) != null && m.Element(xns + Res_Store).Element(xns + Res_Name) != null ? m.Element(xns + Res_Store).Element(xns + Res_Name).Value : string.Empty,
                        reviewrate = m.Element(xns + Res_Review) != null && m.Element(xns + Res_Review).Element(xns + Res_Rate) != null ? m.Element(xns + Res_Review).Element(xns + Res_Rate).Value : string.Empty,
                        reviewcount = m.Element(xns + Res_Review) != null && m.Element(xns + Res_Review).Element(xns + Res_Count) != null ? m.Element(xns + Res_Review).Element(xns + Res_Count).Value : string.Empty,
                        isfavorite = y != null ? true : false,
                        favoriteid = y == null ? string.Empty : y[Items_Col_FavoriteId].ToString(),
                        siteid = favorites.SelItemSite == null ? 0 : favorites.SelItemSite.Value
                    };

                #region 表示用カラムの生成
                // お気に入りテーブルに合わせてカラムを生成
                this.model.Columns.Add(Items_Col_ItemId);
                // The image and stock columns hold System.Drawing.Image values; columns added
                // without a type default to string.
                this.model.Columns.Add(Items_Col_Image, typeof(System.Drawing.Image));
                this.model.Columns.Add(Items_Col_Name);
                this.model.Columns.Add(Items_Col_Price);
                this.model.Columns.Add(Items_Col_Price1);
                this.model.Columns.Add(Items_Col_Availability, typeof(System.Drawing.Image));
                this.model.Columns.Add(Items_Col_ReviewAverage);
                this.model.Columns.Add(Items_Col_ReviewCount);
                this.model.Columns.Add(Items_Col_ShopName);
                this.model.Columns.Add(Items_Col_IsFavorite, typeof(bool));
                this.model.Columns.Add(Items_Col_FavoriteId);
                this.model.Columns.Add(Items_Col_SiteId);
                #endregion

                #region 表示用データの生成
                // Adds one DataRow per join result in index order; NewRow takes the schema built
                // just above, so the columns must exist before this loop.
                foreach (var qrow in qrows)
                {
                    System.Data.DataRow newrow = this.model.NewRow();
                    newrow[Items_Col_ItemId] = qrow.code;

                    #region Items_Col_Image
                    if (string.IsNullOrEmpty(qrow.imagesmall))
                    {
                        // A hit without a small image URL gets the bundled placeholder; otherwise
                        // the URL is passed to getwebimage for each row in turn.
                        newrow[Items_Col_Image] = Properties.Resources.noimage;
                    }
                    else
                    {
                        newrow[Items_Col_Image] = getwebimage(qrow.imagesmall);
                    }
                    #endregion

                    newrow[Items_Col_Name] = qrow.name;

                    #region Items_Col_Price
                    // A fixed price of "0" is tested on its own because the "#,#" format renders
                    // zero as an empty string. For example, "12800" becomes "￥12,800", while an
                    // empty or zero fixed price shows "-".
                    newrow[Items_Col_Price] = string.IsNullOrEmpty(qrow.pricelabelfixedprice) || qrow.pricelabelfixedprice == "0" ? "-" : "￥" + int.Parse(qrow.pricelabelfixedprice).ToString("#,#");
                    #endregion

                    // Joins the getper discount prefix, then the sale price if present or else the
                    // regular price, then optional tax and sale lines. For example, price "9800"
                    // with no sale price and fixed "12800" gives "23％OFF", a newline, then
                    // "￥9,800".
                    newrow[Items_Col_Price1] = getper(qrow.price, qrow.pricelabelsaleprice, qrow.pricelabelfixedprice) + "￥" + (string.IsNullOrEmpty(qrow.pricelabelsaleprice) ? int.Parse(qrow.price).ToString("#,#") : int.Parse(qrow.pricelabelsaleprice).ToString("#,#"))
                            + (qrow.pricelabeltaxIncluded == Res_PriceLabel_val ? System.Environment.NewLine + "（税込）" : string.Empty)
                            + (string.IsNullOrEmpty(qrow.pricelabelsaleprice) ? string.Empty : System.Environment.NewLine + "!!セール中!!");

                    #region Items_Col_Availability
                    if (string.IsNullOrEmpty(qrow.availability) || (qrow.availability != Items_Col_Availability_val_instock))
                    {
                        newrow[Items_Col_Availability] = Properties.Resources.StockNg;
                    }
                    else
                    {
                        newrow[Items_Col_Availability] = Properties.Resources.StockOk;
                    }
                    #endregion

                    // The review rate is shown as received, or "-" when absent.
                    newrow[Items_Col_ReviewAverage] = string.IsNullOrEmpty(qrow.reviewrate) ? "-" : qrow.reviewrate;
                    #region Items_Col_ReviewCount
                    // "0" is handled on its own because "#,#" would print nothing before 件; "1234"
                    // becomes "1,234件".
                    newrow[Items_Col_ReviewCount] = string.IsNullOrEmpty(qrow.reviewcount) || qrow.reviewcount == "0" ? "0件" : int.Parse(qrow.reviewcount).ToString("#,#") + "件";
                    #endregion

                    #region Items_Col_ShopName
                    if (string.IsNullOrEmpty(qrow.storename))
                    {
                        newrow[Items_Col_ShopName] = "-";
                    }
                    else
                    {
                        newrow[Items_Col_ShopName] = qrow.storename;
                    }
                    #endregion

                    newrow[Items_Col_IsFavorite] = qrow.isfavorite;
                    newrow[Items_Col_FavoriteId] = qrow.favoriteid;
                    // Every row carries the same site id, which is 0 when no site filter was set.
                    newrow[Items_Col_SiteId] = qrow.siteid;
                    this.model.Rows.Add(newrow);
                }
                #endregion
            }
            catch (System.Exception ex)
            {
                // Rows added before the failure stay in the model; only issuccess and msg mark the
                // error.
                this.issuccess = false;
                this.msg = "データの生成に失敗しました。" + ex.Message;
            }
        }


        /// <summary>
        /// 割引率取得
        /// </summary>
        /// <param name="price">商品価格</param>
        /// <param name="pricelabelsaleprice">割引価格</param>
        /// <param name="pricelabelfixedprice">定価</param>
        protected string getper(string price, string pricelabelsaleprice, string pricelabelfixedprice)
        {
            // Computes a whole-percent discount against the fixed price. It uses the sale price
            // when one is present and falls back to the item price only when the sale price is
            // empty; without a fixed price there is no discount.
            string ret = string.Empty;
            int per = 0;

            if (!string.IsNullOrEmpty(pricelabelsaleprice) && !string.IsNullOrEmpty(pricelabelfixedprice))
            {
                // 割引価格と定価から割引率取得
                if (int.Parse(pricelabelsaleprice) < int.Parse(pricelabelfixedprice))
                {
                    // Floor truncates to a whole percent: sale 7480 against fixed 9980 gives (1 -
                    // 0.7495) * 100 = 25.05, shown as 25. A sale price at or above the fixed price
                    // leaves per at 0.
                    per = (int)System.Math.Floor((1.0 - (double.Parse(pricelabelsaleprice) / double.Parse(pricelabelfixedprice))) * 100);
                }
            }
            else if (!string.IsNullOrEmpty(price) && !string.IsNullOrEmpty(pricelabelfixedprice))
            {
                // 商品価格と定価を比較して割引率を取得
                if (int.Parse(price) < int.Parse(pricelabelfixedprice))
                {
                    // Same formula with the item price: 9800 against fixed 12800 gives (1 -
                    // 0.765625) * 100 = 23.4375, shown as 23.
                    per = (int)System.Math.Floor((1.0 - (double.Parse(price) / double.Parse(pricelabelfixedprice))) * 100);
                }
            }

            // Only a positive percentage produces text. The text ends in a newline so the price
            // starts on the next line; otherwise the prefix is empty.
            if (per > 0)
            {
                ret = per.ToString() + "％OFF" + System.Environment.NewLine;
            }

            return ret;
        }
    }
}

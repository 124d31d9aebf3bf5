/*
 * Builds an item search request from selection properties and turns the XML response into
 * DataTable rows for display, marking the items that are already saved as favorites. Each Sel
 * string property stores its value in apirequests under a Req_ key and sets IsChangeSelect when
 * the value changes. The three item-type booleans share one comma-separated entry, which
 * setselitemtype edits. execselect first runs the inherited request. It then loads favorites
 * filtered by the site id from siteconfig, left-joins the response items to the favorite rows by
 * item code, and appends formatted rows to model. ResPageCount and ResCount read totals from the
 * same response, and both return 0 unless issuccess is true.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using ralvenix.forwin.view.win.model.database.favorite;

namespace ralvenix.forwin.view.win.model.xml.rakutenauction
{
    /// <summary>
    /// 楽天オークションへのリクエストとレスポンスを取り扱うクラス。
    /// </summary>
    public class mdlrakutenauctionitems : mdlrakutenauction
    {
        protected const string Items_Col_Price1_val_blow = "1";

        /// <summary>
        /// siteconfig may be null. In that case execselect leaves the favorites site filter
        /// untouched and queries favorites with whatever filter is already set.
        /// </summary>
        protected mdlrakutenauctionsiteconfig siteconfig;

        /// <summary>
        /// One favorites model per instance, queried again on every execselect. Its rows supply the
        /// favorite flag and the favorite id for each result item.
        /// </summary>
        protected mdlfavoriteitems favorites = new mdlfavoriteitems();

        #region プロパティ

        /// <summary>
        /// 匿名を検索するか取得および指定します。
        /// </summary>
        public string SelAnonymityFlag { get { if (apirequests.ContainsKey(Req_AnonymityFlag)) { return apirequests[Req_AnonymityFlag]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_AnonymityFlag) && apirequests[Req_AnonymityFlag] == value) { return; } IsChangeSelect = true; apirequests[Req_AnonymityFlag] = value; } }

        /// <summary>
        /// ステータスを検索するか取得および指定します。
        /// </summary>
        public string SelBidStatus { get { if (apirequests.ContainsKey(Req_BidStatus)) { return apirequests[Req_BidStatus]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_BidStatus) && apirequests[Req_BidStatus] == value) { return; } IsChangeSelect = true; apirequests[Req_BidStatus] = value; } }

        /// <summary>
        /// 即決を検索するか取得および指定します。
        /// </summary>
        public string SelBlowFlag { get { if (apirequests.ContainsKey(Req_BlowFlag)) { return apirequests[Req_BlowFlag]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_BlowFlag) && apirequests[Req_BlowFlag] == value) { return; } IsChangeSelect = true; apirequests[Req_BlowFlag] = value; } }

        /// <summary>
        /// Like the other Sel string properties, a missing key reads as an empty string. Assigning
        /// the value already stored does not set IsChangeSelect.
        /// </summary>
        public string SelClosedFlag { get { if (apirequests.ContainsKey(Req_ClosedFlag)) { return apirequests[Req_ClosedFlag]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_ClosedFlag) && apirequests[Req_ClosedFlag] == value) { return; } IsChangeSelect = true; apirequests[Req_ClosedFlag] = value; } }

        /// <summary>
        /// 一覧で1ページの返答数を取得および指定します。
        /// </summary>
        public string SelHits { get { if (apirequests.ContainsKey(Req_Hits)) { return apirequests[Req_Hits]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_Hits) && apirequests[Req_Hits] == value) { return; } IsChangeSelect = true; apirequests[Req_Hits] = value; } }

        /// <summary>
        /// 画像を検索するか取得および指定します。
        /// </summary>
        public string SelImageFlag { get { if (apirequests.ContainsKey(Req_ImageFlag)) { return apirequests[Req_ImageFlag]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_ImageFlag) && apirequests[Req_ImageFlag] == value) { return; } IsChangeSelect = true; apirequests[Req_ImageFlag] = value; } }

        /// <summary>
        /// Raw comma-separated list of item-type codes, for example "1,3". Writing here replaces
        /// the whole list at once, while the three boolean properties below add or remove one code
        /// at a time.
        /// </summary>
        public string SelItemType { get { if (apirequests.ContainsKey(Req_ItemType)) { return apirequests[Req_ItemType]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_ItemType) && apirequests[Req_ItemType] == value) { return; } IsChangeSelect = true; apirequests[Req_ItemType] = value; } }

        /// <summary>
        /// True only when "1" is exactly one of the parts after splitting on commas. For example,
        /// "2,1" gives true, while "11" or "2, 1" give false because " 1" is not "1".
        /// </summary>
        public bool SelItemType1 {
            get
            {
                bool result = false;
                if (apirequests.ContainsKey(Req_ItemType))
                {
                    result = apirequests[Req_ItemType].Split(Req_ItemType_separator.ToCharArray()).Contains(Req_ItemType_val_1);
                }
                return result;
            }
            set
            {
                // Delegates to setselitemtype, which adds or removes the code and sets
                // IsChangeSelect only when the resulting list differs from the stored one.
                setselitemtype(value, Req_ItemType_val_1);
            }
        }

        /// <summary>
        /// Same test and update as SelItemType1, for code "2".
        /// </summary>
        public bool SelItemType2
        {
            get
            {
                bool result = false;
                if (apirequests.ContainsKey(Req_ItemType))
                {
                    result = apirequests[Req_ItemType].Split(Req_ItemType_separator.ToCharArray()).Contains(Req_ItemType_val_2);
                }
                return result;
            }
            set
            {
                setselitemtype(value, Req_ItemType_val_2);
            }
        }

        /// <summary>
        /// Same test and update as SelItemType1, for code "3".
        /// </summary>
        public bool SelItemType3
        {
            get
            {
                bool result = false;
                if (apirequests.ContainsKey(Req_ItemType))
                {
                    result = apirequests[Req_ItemType].Split(Req_ItemType_separator.ToCharArray()).Contains(Req_ItemType_val_3);
                }
                return result;
            }
            set
            {
                setselitemtype(value, Req_ItemType_val_3);
            }
        }

        /// <summary>
        /// キーワードを取得および指定します。
        /// </summary>
        public string SelKeyword { get { if (apirequests.ContainsKey(Req_Keyword)) { return apirequests[Req_Keyword]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_Keyword) && apirequests[Req_Keyword] == value) { return; } IsChangeSelect = true; apirequests[Req_Keyword] = value; } }

        /// <summary>
        /// 即決検索での上限金額を取得および指定します。
        /// </summary>
        public string SelMaxBlowPrice { get { if (apirequests.ContainsKey(Req_MaxBlowPrice)) { return apirequests[Req_MaxBlowPrice]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_MaxBlowPrice) && apirequests[Req_MaxBlowPrice] == value) { return; } IsChangeSelect = true; apirequests[Req_MaxBlowPrice] = value; } }

        public string SelMaxItemPrice { get { if (apirequests.ContainsKey(Req_MaxItemPrice)) { return apirequests[Req_MaxItemPrice]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_MaxItemPrice) && apirequests[Req_MaxItemPrice] == value) { return; } IsChangeSelect = true; apirequests[Req_MaxItemPrice] = value; } }

        /// <summary>
        /// 即決検索での下限金額を取得および指定します。
        /// </summary>
        public string SelMinBlowPrice { get { if (apirequests.ContainsKey(Req_MinBlowPrice)) { return apirequests[Req_MinBlowPrice]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_MinBlowPrice) && apirequests[Req_MinBlowPrice] == value) { return; } IsChangeSelect = true; apirequests[Req_MinBlowPrice] = value; } }

        public string SelMinItemPrice { get { if (apirequests.ContainsKey(Req_MinItemPrice)) { return apirequests[Req_MinItemPrice]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_MinItemPrice) && apirequests[Req_MinItemPrice] == value) { return; } IsChangeSelect = true; apirequests[Req_MinItemPrice] = value; } }

        /// <summary>
        /// 未使用品を検索するか取得および指定します。
        /// </summary>
        public string SelNewFlag { get { if (apirequests.ContainsKey(Req_NewFlag)) { return apirequests[Req_NewFlag]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_NewFlag) && apirequests[Req_NewFlag] == value) { return; } IsChangeSelect = true; apirequests[Req_NewFlag] = value; } }

        /// <summary>
        /// Ng
        /// </summary>
        public string SelNgKeyword { get { if (apirequests.ContainsKey(Req_NgKeyword)) { return apirequests[Req_NgKeyword]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_NgKeyword) && apirequests[Req_NgKeyword] == value) { return; } IsChangeSelect = true; apirequests[Req_NgKeyword] = value; } }

        /// <summary>
        /// 取得および指定します。
        /// </summary>
        public string SelOrFlag { get { if (apirequests.ContainsKey(Req_OrFlag)) { return apirequests[Req_OrFlag]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_OrFlag) && apirequests[Req_OrFlag] == value) { return; } IsChangeSelect = true; apirequests[Req_OrFlag] = value; } }

        /// <summary>
        /// 検索結果のページを取得および指定します。
        /// </summary>
        public string SelPage { get { if (apirequests.ContainsKey(Req_Page)) { return apirequests[Req_Page]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_Page) && apirequests[Req_Page] == value) { return; } IsChangeSelect = true; apirequests[Req_Page] = value; } }
        
        /// <summary>
        /// 送料込を検索するか取得および指定します。
        /// </summary>
        public string SelPostageFreeFlag { get { if (apirequests.ContainsKey(Req_PostageFreeFlag)) { return apirequests[Req_PostageFreeFlag]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_PostageFreeFlag) && apirequests[Req_PostageFreeFlag] == value) { return; } IsChangeSelect = true; apirequests[Req_PostageFreeFlag] = value; } }

        /// <summary>
        /// ソート順を取得および指定します。
        /// </summary>
        public string SelSort { get { if (apirequests.ContainsKey(Req_Sort)) { return apirequests[Req_Sort]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_Sort) && apirequests[Req_Sort] == value) { return; } IsChangeSelect = true; apirequests[Req_Sort] = value; } }

        /// <summary>
        /// 一円スタートを検索するか取得および指定します。
        /// </summary>
        public string SelY1StartFlag { get { if (apirequests.ContainsKey(Req_Y1StartFlag)) { return apirequests[Req_Y1StartFlag]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_Y1StartFlag) && apirequests[Req_Y1StartFlag] == value) { return; } IsChangeSelect = true; apirequests[Req_Y1StartFlag] = value; } }

        /// <summary>
        /// Returns 0 unless the last call succeeded. The value comes from the pageCount child of
        /// the item search element, and a missing pageCount reads as "0". If there are zero such
        /// elements, or more than one, the result stays 0. int.Parse is used here, so a non-numeric
        /// pageCount throws FormatException.
        /// </summary>
        public int ResPageCount
        {
            get
            {
                int result = 0;
                if (issuccess)
                {
                    // The namespace is taken from the first node under Body, which is cast to
                    // XElement. Without it, Descendants would not match the namespaced item search
                    // element.
                    XNamespace ns = ((XElement)apiresponse.Root.Element(Res_Body).FirstNode).Name.Namespace;
                    var query = from c in apiresponse.Descendants(ns + Res_AuctionItemSearch)
                               select new { pagecount = c.Element(Res_PageCount) != null ? c.Element(Res_PageCount).Value : "0" };
                    if (query.Count() == 1)
                    {
                        result = int.Parse(query.ElementAt(0).pagecount);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Same lookup as ResPageCount for the count element. Because TryParse is used, a
        /// non-numeric count yields 0 instead of throwing.
        /// </summary>
        public int ResCount
        {
            get
            {
                int result = 0;
                if (issuccess)
                {
                    XNamespace ns = ((XElement)apiresponse.Root.Element(Res_Body).FirstNode).Name.Namespace;
                    var query = from c in apiresponse.Descendants(ns + Res_AuctionItemSearch)
                               select new { count = c.Element(Res_Count) != null ? c.Element(Res_Count).Value : "0" };
                    int count = 0;
                    if (query.Count() == 1 && int.TryParse(query.ElementAt(0).count, out count))
                    {
                        result = count;
                    }
                }
                return result;
            }
        }

        #endregion


        #region コンストラクタ、デストラクタ

        /// <summary>
        /// sc may be null, and execselect then skips setting the favorites site filter.
        /// </summary>
        public mdlrakutenauctionitems(mdlrakutenauctionsiteconfig sc)
        {
            siteconfig = sc;
        }

        #endregion


        #region 実装メソッド

        /// <summary>
        /// The base sets the endpoint first, and then the operation is fixed to item search.
        /// Through the SelOperation setter, this raises IsChangeSelect only if the stored operation
        /// differs.
        /// </summary>
        protected override void initapidata()
        {
            base.initapidata();
            SelOperation = Req_Operation_val_AuctionItemSearch;
        }

        /// <summary>
        /// Runs the inherited request, stops if it failed, then fills model with one row per
        /// response Item. Any exception while joining or formatting is caught, and the call is
        /// marked failed with a message.
        /// </summary>
        protected override void execselect()
        {
            base.execselect();
            // When the base request failed, favorites are not queried and no columns or rows are
            // added to model.
            if (!issuccess) { return; }
            if (siteconfig != null)
            {
                // The filter is reset to null before parsing, so a non-numeric SiteID does not
                // reuse a filter from an earlier call. For example, SiteID "abc" leaves the filter
                // null, and each row's site id becomes 0.
                favorites.SelItemSite = null;
                int siteid = 0;
                if (int.TryParse(siteconfig.SiteID, out siteid))
                {
                    favorites.SelItemSite = siteid;
                }
            }
            // Favorites must be loaded before the query below, because the join reads
            // favorites.Model rows.
            favorites.ExecSelect();
            try
            {
                XNamespace ns = ((XElement)apiresponse.Root.Element(Res_Body).FirstNode).Name.Namespace;
                // Left join: each Item is matched to the favorite rows whose item id text equals
                // its itemCode. DefaultIfEmpty keeps unmatched items, with fav set to null. An
                // item matched by two favorite rows yields two rows. The join key reads itemCode
                // without a null check, so an Item with no itemCode throws and ends in the catch
                // below.
                var query = from x in apiresponse.Descendants(ns + Res_AuctionItemSearch).Elements(Res_Items).Elements(Res_Item)
                           join y in favorites.Model.Rows.Cast<DataRow>() on x.Element(Res_ItemCode).Value equals y[Items_Col_ItemId].ToString() into z
                           from fav in z.DefaultIfEmpty()
                           select new
                           {
                               itemcode = x.Element(Res_ItemCode) != null ? x.Element(Res_ItemCode).Value : string.Empty,// 記事番号
                               itemname = x.Element(Res_ItemName) != null ? x.Element(Res_ItemName).Value : string.Empty,// 商品名
                               mediumimageurl = x.Element(Res_MediumImageUrl) != null ? x.Element(Res_MediumImageUrl).Value : string.Empty,// 画像
                               itemprice = x.Element(Res_ItemPrice) != null ? x.Element(Res_ItemPrice).Value : string.Empty,// 現在価格
                               blowflag = x.Element(Res_BlowFlag) != null ? x.Element(Res_BlowFlag).Value : string.Empty,// 即決フラグ
                               blowprice = x.Element(Res_BlowPrice) != null ? x.Element(Res_BlowPrice).Value : string.Empty,// 即決価格
                               minprice = x.Element(Res_MinPrice) != null ? x.Element(Res_MinPrice).Value : string.Empty,// 最低落札価格
                               bidcount = x.Element(Res_BidCount) != null ? x.Element(Res_BidCount).Value : string.Empty, // 入札数
                               endtime = x.Element(Res_EndTime) != null ? x.Element(Res_EndTime).Value : string.Empty, // 終了時間
                               starttime = x.Element(Res_StartTime) != null ? x.Element(Res_StartTime).Value : string.Empty, // 開始時間
                               isfavorite = fav != null,
                               favoriteid = fav == null ? string.Empty : fav[Items_Col_FavoriteId].ToString(),
                               siteid = favorites.SelItemSite == null ? 0 : favorites.SelItemSite.Value,
                           };
                // 列に、商品コード、商品名、金額等を設定。
                model.Columns.Add(Items_Col_ItemId);
                // The image column is typed as Image, and IsFavorite is typed as bool. The other
                // columns are added by name only and so default to string.
                model.Columns.Add(new DataColumn(Items_Col_Image, typeof(System.Drawing.Image)));
                model.Columns.Add(Items_Col_Name);
                model.Columns.Add(Items_Col_Price);
                model.Columns.Add(Items_Col_Price1);
                model.Columns.Add(Items_Col_Price2);
                model.Columns.Add(Items_Col_Bids);
                model.Columns.Add(Items_Col_EndTime);
                model.Columns.Add(Items_Col_StartTime);
                model.Columns.Add(new DataColumn(Items_Col_IsFavorite, typeof(bool)));
                model.Columns.Add(Items_Col_FavoriteId);
                model.Columns.Add(Items_Col_SiteId);
                // The query is lazy and runs here. Parse errors from the join or from the
                // formatting below are therefore all raised inside the try block.
                foreach (var a in query)
                {
                    DataRow row = model.NewRow();
                    row[Items_Col_ItemId] = a.itemcode; // 商品コード
                    // Rows without an image URL get the bundled noimage resource. Otherwise each
                    // row fetches its image through getwebimage.
                    row[Items_Col_Image] = string.IsNullOrEmpty(a.mediumimageurl) ? Properties.Resources.noimage : getwebimage(a.mediumimageurl);// 画像
                    row[Items_Col_Name] = a.itemname;// 商品名
                    // "12345" becomes "￥12,345", and an empty value or "0" becomes "-". The "#,#"
                    // format prints nothing for zero, which is why "0" is handled separately.
                    row[Items_Col_Price] = string.IsNullOrEmpty(a.itemprice) || a.itemprice == "0" ? "-" : "￥" + int.Parse(a.itemprice).ToString("#,#");// 現在価格
                    // The buy-now price is shown only when blowflag is "1". For example, flag "0"
                    // with price "5000" still shows "-".
                    row[Items_Col_Price1] = string.IsNullOrEmpty(a.blowprice) || a.blowprice == "0" || a.blowflag != "1" ? "-" : "￥" + int.Parse(a.blowprice).ToString("#,#");// 即決価格
                    row[Items_Col_Price2] = string.IsNullOrEmpty(a.minprice) || a.minprice == "0" ? "-" : "￥" + int.Parse(a.minprice).ToString("#,#");// 最低落札価格
                    // "0" becomes "0件", "1200" becomes "1,200件", and an empty value becomes "-"
                    // with no suffix. Zero is special-cased because "#,#" would render it as an
                    // empty string.
                    row[Items_Col_Bids] = string.IsNullOrEmpty(a.bidcount) ? "-" : (a.bidcount == "0" ? "0" : int.Parse(a.bidcount).ToString("#,#")) + "件";// 入札数
                    // DateTime.Parse uses the current culture, and the result is rewritten as
                    // yyyy/MM/dd HH:mm:ss. A value that cannot be parsed throws FormatException,
                    // which the catch below handles.
                    row[Items_Col_EndTime] = string.IsNullOrEmpty(a.endtime) ? "-" : DateTime.Parse(a.endtime).ToString("yyyy/MM/dd HH:mm:ss");
                    row[Items_Col_StartTime] = string.IsNullOrEmpty(a.starttime) ? "-" : DateTime.Parse(a.starttime).ToString("yyyy/MM/dd HH:mm:ss");
                    row[Items_Col_IsFavorite] = a.isfavorite;
                    row[Items_Col_FavoriteId] = a.favoriteid;
                    // Holds the numeric site filter used for favorites, or 0 when no filter was
                    // set.
                    row[Items_Col_SiteId] = a.siteid;
                    model.Rows.Add(row);
                }
            }
            catch (Exception e)
            {
                // Rows already added before the exception stay in model. Callers must check
                // issuccess rather than the row count.
                issuccess = false;
                msg = "データの生成に失敗しました。" + e.Message;
            }
        }

        /// <summary>
        /// Computes the new item-type list for switching one code on or off, then compares it with
        /// the stored list. It writes the list and sets IsChangeSelect only when the two differ.
        /// </summary>
        protected void setselitemtype(bool value, string targetitemtype)
        {
            // 選択しているアイテムタイプのパラメータ
            string selparamvalues = string.Empty;
            // 指定されているアイテムタイプのパラメータ
            string apiparamvalues = string.Empty;
            if (apirequests.ContainsKey(Req_ItemType))
            {
                apiparamvalues = apirequests[Req_ItemType];
            }
            if (value)
            {
                if (apirequests.ContainsKey(Req_ItemType))
                {
                    // 存在chk
                    if (apirequests[Req_ItemType].Split(Req_ItemType_separator.ToCharArray()).Contains(targetitemtype))
                    {
                        // The code is already present, so the list stays as it is and the
                        // comparison below returns early.
                        selparamvalues = apirequests[Req_ItemType];
                    }
                    else
                    {
                        // Appends the code at the end, so the list keeps insertion order. For
                        // example, "1" plus "3" gives "1,3".
                        selparamvalues = apirequests[Req_ItemType] + Req_ItemType_separator + targetitemtype;
                    }
                }
                else
                {
                    // No list exists yet, so the code alone becomes the list, for example "2".
                    selparamvalues = targetitemtype;
                }
            }
            else
            {
                if (apirequests.ContainsKey(Req_ItemType))
                {
                    // The code is removed by rebuilding the list from the other parts in their
                    // original order. For example, removing "2" from "1,2,3" gives "1,3", and
                    // removing "1" from "1" gives "".
                    string[] values = apirequests[Req_ItemType].Split(Req_ItemType_separator.ToCharArray());
                    if (values.Contains(targetitemtype))
                    {
                        foreach (string itemtype in values)
                        {
                            if (!(itemtype == targetitemtype))
                            {
                                selparamvalues = selparamvalues + (string.IsNullOrEmpty(selparamvalues) ? string.Empty : Req_ItemType_separator) + itemtype;
                            }
                        }
                    }
                    else
                    {
                        selparamvalues = apirequests[Req_ItemType];
                    }
                }
                else
                {
                    // With no stored list, switching a code off gives an empty string. This equals
                    // apiparamvalues, so the method returns early and the key stays absent.
                    selparamvalues = string.Empty;
                }
            }
            // An unchanged list returns without touching IsChangeSelect.
            if (selparamvalues == apiparamvalues) { return; }
            // An emptied list is stored as an empty string rather than removed. After that, the
            // string getters read an empty value and the boolean getters read false.
            IsChangeSelect = true; apirequests[Req_ItemType] = selparamvalues;
        }

        #endregion
    }
}

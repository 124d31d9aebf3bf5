/*
 * Keeps Yahoo auction search conditions and turns the API's item list into display rows. Each
 * string condition lives in the inherited apirequests map under its Req_ key, and any setter call
 * that changes the stored text raises IsChangeSelect; the leaf flag is held in a field instead.
 * execselect picks one operation from those conditions and calls the base execselect. If issuccess
 * is then set, it loads the favorites for the site in siteconfig and left-joins them with the Item
 * elements of apiresponse. Each joined item becomes a row in model, with prices, bids and dates
 * formatted as text and option flags shown as images, while ResTotalResultsAvailable and
 * ResTotalPageNum read the total count from the same response.
 */
using System;
using System.Linq;
using System.Net.Cache;
using System.Drawing;
using System.Xml.Linq;
namespace ralvenix.forwin.view.win.model.xml.yahooauction
{
    using model.database.favorite;
    /// <summary>
    /// Yahooオークション商品一覧を取得します。
    /// </summary>
    public class mdlyahooauctionitems : mdlyahooauction
    {
        #region property
        /// <summary>
        /// [入力パラメータ]attnの選択値を設定/取得します。
        /// </summary>
        public string SelAttn
        {
            // Reads straight from apirequests, and a key that was never set reads as an empty
            // string, so a caller cannot tell an unset condition from one explicitly set to empty.
            get
            {
                if (apirequests.ContainsKey(Req_Attn))
                {
                    return apirequests[Req_Attn];
                }
                return string.Empty;
            }
            set
            {
                // The write is skipped only when the key already exists with the same text; string
                // == is ordinal and case-sensitive, so "A" and "a" count as different values.
                if (apirequests.ContainsKey(Req_Attn) && apirequests[Req_Attn] == value)
                {
                    return;
                }
                // IsChangeSelect is raised for any differing value, including an empty string
                // stored under a key that was never set, even though the getter returns an empty
                // string before and after.
                IsChangeSelect = true;
                apirequests[Req_Attn] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]即決価格(上限)の選択値を設定/取得します。
        /// </summary>
        public string SelAucMaxBidorBuyPrice
        {
            // This and the string Sel* properties below share SelAttn's shape and differ only in
            // which Req_ key of apirequests they read and write.
            get
            {
                if (apirequests.ContainsKey(Req_AucMaxBidorBuyPrice))
                {
                    return apirequests[Req_AucMaxBidorBuyPrice];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_AucMaxBidorBuyPrice) && apirequests[Req_AucMaxBidorBuyPrice] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_AucMaxBidorBuyPrice] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]現在価格(上限)の選択値を設定/取得します。
        /// </summary>
        public string SelAucMaxPrice
        {
            get
            {
                if (apirequests.ContainsKey(Req_AucMaxPrice))
                {
                    return apirequests[Req_AucMaxPrice];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_AucMaxPrice) && apirequests[Req_AucMaxPrice] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_AucMaxPrice] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]即決価格(下限)の選択値を設定/取得します。
        /// </summary>
        public string SelAucMinBidorBuyPrice
        {
            get
            {
                if (apirequests.ContainsKey(Req_AucMinBidorBuyPrice))
                {
                    return apirequests[Req_AucMinBidorBuyPrice];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_AucMinBidorBuyPrice) && apirequests[Req_AucMinBidorBuyPrice] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_AucMinBidorBuyPrice] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]現在価格(下限)の選択値を設定/取得します。
        /// </summary>
        public string SelAucMinPrice
        {
            get
            {
                if (apirequests.ContainsKey(Req_AucMinPrice))
                {
                    return apirequests[Req_AucMinPrice];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_AucMinPrice) && apirequests[Req_AucMinPrice] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_AucMinPrice] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]即決のみの選択値を設定/取得します。
        /// </summary>
        public string SelBuyNow
        {
            get
            {
                if (apirequests.ContainsKey(Req_BuyNow))
                {
                    return apirequests[Req_BuyNow];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_BuyNow) && apirequests[Req_BuyNow] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_BuyNow] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]あんしん決済のみの選択値を設定/取得します。
        /// </summary>
        public string SelEasyPayment
        {
            get
            {
                if (apirequests.ContainsKey(Req_EasyPayment))
                {
                    return apirequests[Req_EasyPayment];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_EasyPayment) && apirequests[Req_EasyPayment] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_EasyPayment] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]イングリッシュオークションのみの選択値を設定/取得します。
        /// </summary>
        public string SelEnglish
        {
            get
            {
                if (apirequests.ContainsKey(Req_English))
                {
                    return apirequests[Req_English];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_English) && apirequests[Req_English] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_English] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]エスクローのみの選択値を設定/取得します。
        /// </summary>
        public string SelEscrow
        {
            get
            {
                if (apirequests.ContainsKey(Req_Escrow))
                {
                    return apirequests[Req_Escrow];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_Escrow) && apirequests[Req_Escrow] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_Escrow] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]送料無料のみの選択値を設定/取得します。
        /// </summary>
        public string SelFreeShipping
        {
            get
            {
                if (apirequests.ContainsKey(Req_FreeShipping))
                {
                    return apirequests[Req_FreeShipping];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_FreeShipping) && apirequests[Req_FreeShipping] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_FreeShipping] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]ギフト商品かどうかを設定/取得します。
        /// </summary>
        public string SelGiftIcon
        {
            get
            {
                if (apirequests.ContainsKey(Req_GiftIcon))
                {
                    return apirequests[Req_GiftIcon];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_GiftIcon) && apirequests[Req_GiftIcon] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_GiftIcon] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]商品状態の選択値を設定/取得します。
        /// </summary>
        public string SelItemStatus
        {
            get
            {
                if (apirequests.ContainsKey(Req_ItemStatus))
                {
                    return apirequests[Req_ItemStatus];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_ItemStatus) && apirequests[Req_ItemStatus] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_ItemStatus] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]地域の選択値を設定/取得します。
        /// </summary>
        public string SelLocCd
        {
            get
            {
                if (apirequests.ContainsKey(Req_LocCd))
                {
                    return apirequests[Req_LocCd];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_LocCd) && apirequests[Req_LocCd] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_LocCd] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]新着マークのみの選択値を設定/取得します。
        /// </summary>
        public string SelNew
        {
            get
            {
                if (apirequests.ContainsKey(Req_New))
                {
                    return apirequests[Req_New];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_New) && apirequests[Req_New] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_New] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]offerの選択値を設定/取得します。
        /// </summary>
        public string SelOffer
        {
            get
            {
                if (apirequests.ContainsKey(Req_Offer))
                {
                    return apirequests[Req_Offer];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_Offer) && apirequests[Req_Offer] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_Offer] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]ページ番号の選択値を設定/取得します。
        /// </summary>
        public string SelPage
        {
            get
            {
                if (apirequests.ContainsKey(Req_Page))
                {
                    return apirequests[Req_Page];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_Page) && apirequests[Req_Page] == value)
                {
                    return;
                }
                // A page change is recorded through the same IsChangeSelect flag as a change of
                // filter.
                IsChangeSelect = true;
                apirequests[Req_Page] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]Yahoo!ポイントの選択値を設定/取得します。
        /// </summary>
        public string SelPoint
        {
            get
            {
                if (apirequests.ContainsKey(Req_Point))
                {
                    return apirequests[Req_Point];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_Point) && apirequests[Req_Point] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_Point] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]検索クエリの選択値を設定/取得します。
        /// </summary>
        public string SelQuery
        {
            get
            {
                if (apirequests.ContainsKey(Req_Query))
                {
                    return apirequests[Req_Query];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_Query) && apirequests[Req_Query] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_Query] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]出品者IDの選択値を設定/取得します。
        /// </summary>
        public string SelSellerId
        {
            get
            {
                if (apirequests.ContainsKey(Req_SellerId))
                {
                    return apirequests[Req_SellerId];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_SellerId) && apirequests[Req_SellerId] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_SellerId] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]並べ替え順の選択値を設定/取得します。
        /// </summary>
        public string SelSort
        {
            get
            {
                // Both halves must be present and non-empty; if either Req_Sort or Req_Order is
                // missing or empty, the pair reads as an empty string, so sort "a" with order ""
                // reads as "".
                if (apirequests.ContainsKey(Req_Sort) && !string.IsNullOrEmpty(apirequests[Req_Sort]) && apirequests.ContainsKey(Req_Order) && !string.IsNullOrEmpty(apirequests[Req_Order]))
                {
                    return apirequests[Req_Sort] + "," + apirequests[Req_Order];
                }
                return string.Empty;
            }
            set
            {
                // Comparing against the combined getter means setting "a,b" when Req_Sort holds a
                // and Req_Order holds b does nothing. A null value never equals the getter's
                // result, which is never null, so it reaches Split and throws.
                if (SelSort == value)
                {
                    return;
                }

                var sort = string.Empty;
                var order = string.Empty;
                // Only an exact two-part split is accepted: "a,b" gives sort a and order b, while
                // "a" or "a,b,c" leave both empty. Spaces are kept, so "a, b" gives order " b".
                var vals = value.Split(",".ToCharArray());
                if (vals.Count() == 2)
                {
                    sort = vals.ElementAt(0);
                    order = vals.ElementAt(1);
                }

                // Both keys are always written, so a value that does not split into two parts
                // clears any earlier sort and order, and the getter then reads empty.
                IsChangeSelect = true;
                apirequests[Req_Sort] = sort;
                apirequests[Req_Order] = order;
            }
        }

        /// <summary>
        /// [入力パラメータ]YahooショッピングストアonYahoo!オークションかどうかの選択値を設定/取得します。
        /// </summary>
        public string SelStore
        {
            get
            {
                if (apirequests.ContainsKey(Req_Store))
                {
                    return apirequests[Req_Store];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_Store) && apirequests[Req_Store] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_Store] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]サムネイル画像の有無の選択値を設定/取得します。
        /// </summary>
        public string SelThumbnail
        {
            get
            {
                if (apirequests.ContainsKey(Req_Thumbnail))
                {
                    return apirequests[Req_Thumbnail];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_Thumbnail) && apirequests[Req_Thumbnail] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_Thumbnail] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]オークション状態の選択値を設定/取得します。
        /// </summary>
        public string SelType
        {
            get
            {
                if (apirequests.ContainsKey(Req_Type))
                {
                    return apirequests[Req_Type];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_Type) && apirequests[Req_Type] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_Type] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]ラッピングありのみの選択値を設定/取得します。
        /// </summary>
        public string SelWrappingIcon
        {
            get
            {
                if (apirequests.ContainsKey(Req_WrappingIcon))
                {
                    return apirequests[Req_WrappingIcon];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_WrappingIcon) && apirequests[Req_WrappingIcon] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_WrappingIcon] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]Yahoo!かんたん決済のみの選択値を設定/取得します。
        /// </summary>
        public string SelYbank
        {
            get
            {
                if (apirequests.ContainsKey(Req_Ybank))
                {
                    return apirequests[Req_Ybank];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_Ybank) && apirequests[Req_Ybank] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_Ybank] = value;
            }
        }

        /// <summary>
        /// [入力パラメータ]末端カテゴリかどうかを設定/取得します。
        /// </summary>
        public bool SelIsLeaf
        {
            // Unlike the string conditions, this flag lives in a field rather than apirequests,
            // and setting it never raises IsChangeSelect; execselect reads it only when both
            // SelQuery and SelSellerId are empty.
            get
            {
                return selisleaf;
            }
            set
            {
                selisleaf = value;
            }
        }

        /// <summary>
        /// [出力パラメータ]取得可能な最大ページ数を取得します。
        /// </summary>
        public int ResTotalPageNum
        {
            get
            {
                // Pages are counted only after a successful request; otherwise the count starts at
                // 0 and stays 0 after the cap.
                var num = 0;
                if (issuccess)
                {
                    num = ResTotalResultsAvailable;
                    // The page size is the constant Res_totalResultsReturned_val_default, parsed
                    // on every read. If it parsed to 20 and 105 results were available, 105 / 20 =
                    // 5.25 would round up to 6 pages.
                    var range = int.Parse(Res_totalResultsReturned_val_default);
                    num = (int)Math.Ceiling((double)num / (double)range);
                }
                // 最大ページ数を超えたら、取得するページ数が多くなるので最大ページ数に設定しなおす
                num = num > Res_totalPagesNum_Max ? Res_totalPagesNum_Max : num;
                return num;
            }
        }

        /// <summary>
        /// [出力パラメータ]取得可能な数を取得します。
        /// </summary>
        public int ResTotalResultsAvailable
        {
            get
            {
                var num = 0;
                if (issuccess)
                {
                    // The total comes from an attribute on the response root; a missing attribute
                    // or an empty value gives 0.
                    if (apiresponse.Root.Attribute(Res_totalResultsAvailable) == null
                        || string.IsNullOrEmpty(apiresponse.Root.Attribute(Res_totalResultsAvailable).Value))
                    {
                        num = 0;
                    }
                    else
                    {
                        // int.Parse throws on text that is not a whole number, and the exception
                        // reaches whoever read this property, including ResTotalPageNum.
                        num = int.Parse(apiresponse.Root.Attribute(Res_totalResultsAvailable).Value);
                    }
                }
                return num;
            }
        }
        #endregion

        #region field
        /// <summary>
        /// Supplies the SiteID used to filter favorites. It may be null, and then execselect leaves
        /// the favorites site filter as it already was.
        /// </summary>
        protected mdlyahooauctionsiteconfig siteconfig;
        /// <summary>
        /// Created once per instance and reused by every execselect, so its SelItemSite carries
        /// over from one call to the next.
        /// </summary>
        protected mdlfavoriteitems favorites = new mdlfavoriteitems();
        /// <summary>
        /// Backing store for SelIsLeaf; it defaults to false, so the leaf operation is never chosen
        /// until it is set.
        /// </summary>
        protected bool selisleaf;
        #endregion

        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        public mdlyahooauctionitems(mdlyahooauctionsiteconfig sc)
        {
            // sc is stored as given; null is accepted and checked in execselect before use.
            siteconfig = sc;
        }
        #endregion

        #region method
        protected override void initapidata()
        {
            // The base initialization runs first and SelOperation is cleared after it, so an
            // operation from an earlier search does not linger; execselect chooses it again from
            // the current conditions.
            base.initapidata();
            SelOperation = string.Empty;
        }

        /// <summary>
        /// 選択された条件を元にデータを生成
        /// </summary>
        protected override void execselect()
        {
            #region 入力パラメータ設定
            //入力値が存在しない場合は処理を抜ける
            if (!string.IsNullOrEmpty(SelQuery))
            {
                // Priority order: a non-empty query chooses Req_Operation_val_Search even when a
                // seller ID or the leaf flag is also set.
                SelOperation = Req_Operation_val_Search;
            }
            else if (!string.IsNullOrEmpty(SelSellerId))
            {
                // Reached only with an empty query; a non-empty seller ID then picks
                // Req_Operation_val_SellingList even if the leaf flag is set.
                SelOperation = Req_Operation_val_SellingList;
            }
            else if (selisleaf)
            {
                // The leaf flag is the last choice, used only when neither text condition holds a
                // value.
                SelOperation = Req_Operation_val_CategoryLeaf;
            }
            else
            {
                // With no query, no seller ID and no leaf flag, the method returns before any
                // request, and this call leaves issuccess, msg and model untouched.
                return;
            }

            #endregion

            // Runs with the operation chosen above; everything after this line reads issuccess and
            // apiresponse as they stand once the base call returns.
            base.execselect();

            #region XMLファイルの解析(登録出力パラメータ)
            //リクエストの実行に失敗した場合は処理を抜ける
            if (!issuccess)
            {
                // On a failed request the favorites are not queried and no columns or rows are
                // added.
                return;
            }

            //お気に入り情報を取得
            if (siteconfig != null)
            {
                // The site filter is reset to null before parsing, so a SiteID that is not an
                // integer queries favorites with SelItemSite null rather than keeping an earlier
                // site.
                favorites.SelItemSite = null;
                var site = 0;
                // int.TryParse never throws: "12" sets site 12, while "" or "12a" leaves site at 0
                // and SelItemSite null.
                if (int.TryParse(siteconfig.SiteID, out site))
                {
                    favorites.SelItemSite = site;
                }
            }
            // Runs even when siteconfig is null, using whatever SelItemSite the favorites object
            // already holds.
            favorites.ExecSelect();

            try
            {
                // Every element lookup below is prefixed with the root's namespace, so the names
                // match whether the response uses a default namespace or none.
                XNamespace xns = apiresponse.Root.Name.Namespace;
                // A group join: for each Item under the Result elements, z collects the favorites
                // rows whose Items_Col_ItemId text equals the item's AuctionID text. An Item with
                // no AuctionID element throws here, when the query is enumerated inside the try.
                var items = from x in apiresponse.Descendants(xns + Res_Result).Elements(xns + Res_Item)
                            join y in favorites.Model.Rows.Cast<System.Data.DataRow>() on x.Element(xns + Res_AuctionID).Value equals y[Items_Col_ItemId].ToString() into z
                            select new { x, z };

                // DefaultIfEmpty turns the group join into a left outer join. An item with no
                // favorite yields one entry with y null, and an item matching two favorites rows
                // yields two entries, and so two model rows.
                var ns = from a in items
                         from y in a.z.DefaultIfEmpty()
                         select new
                         {
                             // Each child is read only if present, and a missing element becomes
                             // an empty string. The option flags need both the Option element and
                             // the named child, or they are empty. siteid falls back to 0 when
                             // SelItemSite is null.
                             auctionid = a.x.Element(xns + Res_AuctionID) != null ? a.x.Element(xns + Res_AuctionID).Value : string.Empty,
                             title = a.x.Element(xns + Res_Title) != null ? a.x.Element(xns + Res_Title).Value : string.Empty,
                             image = a.x.Element(xns + Res_Image) != null ? a.x.Element(xns + Res_Image).Value : string.Empty,
                             currentprice = a.x.Element(xns + Res_CurrentPrice) != null ? a.x.Element(xns + Res_CurrentPrice).Value : string.Empty,
                             bidorbuy = a.x.Element(xns + Res_BidOrBuy) != null ? a.x.Element(xns + Res_BidOrBuy).Value : string.Empty,
                             bids = a.x.Element(xns + Res_Bids) != null ? a.x.Element(xns + Res_Bids).Value : string.Empty,
                             endtime = a.x.Element(xns + Res_EndTime) != null ? a.x.Element(xns + Res_EndTime).Value : string.Empty,
                             newitemicon = a.x.Element(xns + Res_Option) != null && a.x.Element(xns + Res_Option).Element(xns + Res_NewItemIcon) != null ? a.x.Element(xns + Res_Option).Element(xns + Res_NewItemIcon).Value : string.Empty,
                             escrowicon = a.x.Element(xns + Res_Option) != null && a.x.Element(xns + Res_Option).Element(xns + Res_EscrowIcon) != null ? a.x.Element(xns + Res_Option).Element(xns + Res_EscrowIcon).Value : string.Empty,
                             easypaymenticon = a.x.Element(xns + Res_Option) != null && a.x.Element(xns + Res_Option).Element(xns + Res_EasyPaymentIcon) != null ? a.x.Element(xns + Res_Option).Element(xns + Res_EasyPaymentIcon).Value : string.Empty,
                             freeshippingicon = a.x.Element(xns + Res_Option) != null && a.x.Element(xns + Res_Option).Element(xns + Res_FreeShippingIcon) != null ? a.x.Element(xns + Res_Option).Element(xns + Res_FreeShippingIcon).Value : string.Empty,
                             buynowicon = a.x.Element(xns + Res_Option) != null && a.x.Element(xns + Res_Option).Element(xns + Res_BuynowIcon) != null ? a.x.Element(xns + Res_Option).Element(xns + Res_BuynowIcon).Value : string.Empty,
                             ybankicon = a.x.Element(xns + Res_Option) != null && a.x.Element(xns + Res_Option).Element(xns + Res_YBankIcon) != null ? a.x.Element(xns + Res_Option).Element(xns + Res_YBankIcon).Value : string.Empty,
                             pointicon = a.x.Element(xns + Res_Option) != null && a.x.Element(xns + Res_Option).Element(xns + Res_PointIcon) != null ? a.x.Element(xns + Res_Option).Element(xns + Res_PointIcon).Value : string.Empty,
                             newicon = a.x.Element(xns + Res_Option) != null && a.x.Element(xns + Res_Option).Element(xns + Res_NewIcon) != null ? a.x.Element(xns + Res_Option).Element(xns + Res_NewIcon).Value : string.Empty,
                             featuredicon = a.x.Element(xns + Res_Option) != null && a.x.Element(xns + Res_Option).Element(xns + Res_FeaturedIcon) != null ? a.x.Element(xns + Res_Option).Element(xns + Res_FeaturedIcon).Value : string.Empty,
                             englishicon = a.x.Element(xns + Res_Option) != null && a.x.Element(xns + Res_Option).Element(xns + Res_EnglishIcon) != null ? a.x.Element(xns + Res_Option).Element(xns + Res_EnglishIcon).Value : string.Empty,
                             wrappingicon = a.x.Element(xns + Res_Option) != null && a.x.Element(xns + Res_Option).Element(xns + Res_WrappingIcon) != null ? a.x.Element(xns + Res_Option).Element(xns + Res_WrappingIcon).Value : string.Empty,
                             storeicon = a.x.Element(xns + Res_Option) != null && a.x.Element(xns + Res_Option).Element(xns + Res_StoreIcon) != null ? a.x.Element(xns + Res_Option).Element(xns + Res_StoreIcon).Value : string.Empty,
                             publicicon = a.x.Element(xns + Res_Option) != null && a.x.Element(xns + Res_Option).Element(xns + Res_PublicIcon) != null ? a.x.Element(xns + Res_Option).Element(xns + Res_PublicIcon).Value : string.Empty,
                             gifticon = a.x.Element(xns + Res_Option) != null && a.x.Element(xns + Res_Option).Element(xns + Res_GiftIcon) != null ? a.x.Element(xns + Res_Option).Element(xns + Res_GiftIcon).Value : string.Empty,
                             checkicon = a.x.Element(xns + Res_Option) != null && a.x.Element(xns + Res_Option).Element(xns + Res_CheckIcon) != null ? a.x.Element(xns + Res_Option).Element(xns + Res_CheckIcon).Value : string.Empty,
                             isfavorite = y != null ? true : false,
                             favoriteid = y != null ? y[Items_Col_FavoriteId].ToString() : string.Empty,
                             siteid = favorites.SelItemSite != null ? favorites.SelItemSite.Value : 0,
                         };

                // Columns are added on each successful call, after the request. Columns added with
                // only a name hold text, the picture and icon columns hold Image values, and
                // Items_Col_IsFavorite holds a bool.
                model.Columns.Add(Items_Col_ItemId);
                model.Columns.Add(Items_Col_Image, typeof(System.Drawing.Image));
                model.Columns.Add(Items_Col_Name);
                model.Columns.Add(Items_Col_Price);
                model.Columns.Add(Items_Col_Price1);
                model.Columns.Add(Items_Col_Bids);
                model.Columns.Add(Items_Col_EndTime);
                model.Columns.Add(Items_Col_NewItemIcon, typeof(System.Drawing.Image));
                model.Columns.Add(Items_Col_EscrowIcon, typeof(System.Drawing.Image));
                model.Columns.Add(Items_Col_EasyPaymentIcon, typeof(System.Drawing.Image));
                model.Columns.Add(Items_Col_FreeShippingIcon, typeof(System.Drawing.Image));
                model.Columns.Add(Items_Col_BuyNowIcon, typeof(System.Drawing.Image));
                model.Columns.Add(Items_Col_YBankIcon, typeof(System.Drawing.Image));
                model.Columns.Add(Items_Col_PointIcon, typeof(System.Drawing.Image));
                model.Columns.Add(Items_Col_NewIcon, typeof(System.Drawing.Image));
                model.Columns.Add(Items_Col_FeaturedIcon, typeof(System.Drawing.Image));
                model.Columns.Add(Items_Col_EnglishIcon, typeof(System.Drawing.Image));
                model.Columns.Add(Items_Col_WrappingIcon, typeof(System.Drawing.Image));
                model.Columns.Add(Items_Col_StoreIcon, typeof(System.Drawing.Image));
                model.Columns.Add(Items_Col_PublicIcon, typeof(System.Drawing.Image));
                model.Columns.Add(Items_Col_GiftIcon, typeof(System.Drawing.Image));
                model.Columns.Add(Items_Col_CheckIcon, typeof(System.Drawing.Image));
                model.Columns.Add(Items_Col_IsFavorite, typeof(bool));
                model.Columns.Add(Items_Col_FavoriteId);
                // siteid is an int, but this column is added with only a name, so the number is
                // stored as text.
                model.Columns.Add(Items_Col_SiteId);

                // The queries above are deferred, so the XML walk, the join and the reads of the
                // favorites rows all happen here, inside the try.
                foreach (var r in ns)
                {
                    var row = model.NewRow();
                    row[Items_Col_ItemId] = r.auctionid;
                    // An item with no image text gets the noimage resource. Otherwise the text is
                    // passed to getwebimage and its result is stored in the Image column.
                    row[Items_Col_Image] = string.IsNullOrEmpty(r.image) ? view.win.Properties.Resources.noimage : getwebimage(r.image);
                    row[Items_Col_Name] = r.title;
                    // Prices are parsed as double and formatted with grouping, so "12345" becomes
                    // "￥12,345". "0" and empty both show "-", since the "#,#" format would render
                    // zero as an empty string.
                    row[Items_Col_Price] = string.IsNullOrEmpty(r.currentprice) || r.currentprice == "0" ? "-" : "￥" + double.Parse(r.currentprice).ToString("#,#");
                    // The buy-it-now price follows the same rule, so an item without a BidOrBuy
                    // element shows "-".
                    row[Items_Col_Price1] = string.IsNullOrEmpty(r.bidorbuy) || r.bidorbuy == "0" ? "-" : "￥" + double.Parse(r.bidorbuy).ToString("#,#");
                    // Bid counts use int.Parse with grouping and a 件 suffix: "1500" becomes
                    // "1,500件". "0" is handled apart as "0件" because "#,#" would drop the zero,
                    // and an empty value shows "-" with no suffix.
                    row[Items_Col_Bids] = string.IsNullOrEmpty(r.bids) ? "-" : (r.bids == "0" ? "0" : int.Parse(r.bids).ToString("#,#")) + "件";
                    // DateTime.Parse reads the end time using the current culture and converts a
                    // value carrying a UTC offset to local time before formatting; "/" in the
                    // format is the culture's date separator.
                    row[Items_Col_EndTime] = string.IsNullOrEmpty(r.endtime) ? "-" : DateTime.Parse(r.endtime).ToString("yyyy/MM/dd HH:mm:ss");
                    // Each option flag becomes one of two images: any non-empty text gives
                    // StockOk, and an empty or missing element gives StockNg. The content of the
                    // text is not inspected.
                    row[Items_Col_NewItemIcon] = string.IsNullOrEmpty(r.newitemicon) ? view.win.Properties.Resources.StockNg : view.win.Properties.Resources.StockOk;
                    row[Items_Col_EscrowIcon] = string.IsNullOrEmpty(r.escrowicon) ? view.win.Properties.Resources.StockNg : view.win.Properties.Resources.StockOk;
                    row[Items_Col_EasyPaymentIcon] = string.IsNullOrEmpty(r.easypaymenticon) ? view.win.Properties.Resources.StockNg : view.win.Properties.Resources.StockOk;
                    row[Items_Col_FreeShippingIcon] = string.IsNullOrEmpty(r.freeshippingicon) ? view.win.Properties.Resources.StockNg : view.win.Properties.Resources.StockOk;
                    row[Items_Col_BuyNowIcon] = string.IsNullOrEmpty(r.buynowicon) ? view.win.Properties.Resources.StockNg : view.win.Properties.Resources.StockOk;
                    row[Items_Col_YBankIcon] = string.IsNullOrEmpty(r.ybankicon) ? view.win.Properties.Resources.StockNg : view.win.Properties.Resources.StockOk;
                    row[Items_Col_PointIcon] = string.IsNullOrEmpty(r.pointicon) ? view.win.Properties.Resources.StockNg : view.win.Properties.Resources.StockOk;
                    row[Items_Col_NewIcon] = string.IsNullOrEmpty(r.newicon) ? view.win.Properties.Resources.StockNg : view.win.Properties.Resources.StockOk;
                    row[Items_Col_FeaturedIcon] = string.IsNullOrEmpty(r.featuredicon) ? view.win.Properties.Resources.StockNg : view.win.Properties.Resources.StockOk;
                    row[Items_Col_EnglishIcon] = string.IsNullOrEmpty(r.englishicon) ? view.win.Properties.Resources.StockNg : view.win.Properties.Resources.StockOk;
                    row[Items_Col_WrappingIcon] = string.IsNullOrEmpty(r.wrappingicon) ? view.win.Properties.Resources.StockNg : view.win.Properties.Resources.StockOk;
                    row[Items_Col_StoreIcon] = string.IsNullOrEmpty(r.storeicon) ? view.win.Properties.Resources.StockNg : view.win.Properties.Resources.StockOk;
                    row[Items_Col_PublicIcon] = string.IsNullOrEmpty(r.publicicon) ? view.win.Properties.Resources.StockNg : view.win.Properties.Resources.StockOk;
                    // The gift flag is the exception: its text is passed to getwebimage, and that
                    // result is stored instead of StockOk.
                    row[Items_Col_GiftIcon] = string.IsNullOrEmpty(r.gifticon) ? view.win.Properties.Resources.StockNg : getwebimage(r.gifticon);
                    row[Items_Col_CheckIcon] = string.IsNullOrEmpty(r.checkicon) ? view.win.Properties.Resources.StockNg : view.win.Properties.Resources.StockOk;
                    // Favorite details come from the joined favorites row, and items with no match
                    // get false and an empty favorite ID.
                    row[Items_Col_IsFavorite] = r.isfavorite;
                    row[Items_Col_FavoriteId] = r.favoriteid;
                    row[Items_Col_SiteId] = r.siteid;
                    model.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                // Any exception while walking the XML, parsing numbers or dates, or building rows
                // lands here: issuccess is cleared and msg gets a fixed prefix plus the exception
                // message. Columns and rows added before the failure stay in model.
                issuccess = false;
                msg = "データの生成に失敗しました。" + ex.Message;
            }
            #endregion
        }
        #endregion
    }
}

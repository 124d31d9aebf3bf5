/*
 * View model for the Rakuten auction site. It maps filter properties onto the item-search model,
 * exposes site configuration lists and tooltips, and runs category, search and item-detail
 * queries. initmdl must run first, since every property dereferences the models it creates. Each
 * query method calls the model's ExecSelect, copies IsSuccess and Msg into issuccess and msg, and
 * returns the model's table. Item-detail models are cached in itemlist and looked up by item id or
 * by URL, and only single-row entries ever match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Data;
using ralvenix.forwin.view.win.model.xml.rakutenauction;

namespace ralvenix.forwin.view.win.viewmodel.sites
{
    /// <summary>
    /// 楽天オークション
    /// </summary>
    public class vmrakutenauction: vmsites
    {
        #region field

        /// <summary>
        /// カテゴリModel
        /// </summary>
        private mdlrakutenauctioncategory category;

        /// <summary>
        /// 商品Model
        /// </summary>
        private mdlrakutenauctionitems items;
                
        /// <summary>
        /// サイト設定Model
        /// </summary>
        protected mdlrakutenauctionsiteconfig siteconfig;

        /// <summary>
        /// 商品詳細Model
        /// </summary>
        protected List<mdlrakutenauctionitem> itemlist; 

        #endregion
        
        #region property

        #region category

        /// <summary>
        /// カテゴリID
        /// </summary>
        public override string Category_NodeId
        {
            // Reads and writes the category model's genre id directly; no separate copy is kept
            // here.
            get { return category.SelGenreId; }
            set { category.SelGenreId = value; }
        }

        #endregion

        #region items

        /// <summary>
        /// 非公開商品を除外フラグ
        /// </summary>
        public override bool Items_AnonymityFlag
        {
            get 
            {
                // String flags map to bool by an exact match on "1", so "0", null or any other
                // text reads as false.
                if (items.SelAnonymityFlag == "1")
                    return true;
                else
                    return false; 
            }
            set
            {
                // Writing true stores "1" and false stores "0", so a flag read back after a set
                // round-trips; the other boolean filters below use the same mapping.
                if (value == true)
                    items.SelAnonymityFlag = "1";
                else
                    items.SelAnonymityFlag = "0";
            }
        }

        /// <summary>
        /// 入札可能商品のみフラグ
        /// </summary>
        public override string Items_BidStatus
        {
            get { return items.SelBidStatus; }
            set { items.SelBidStatus = value; }
        }

        /// <summary>
        /// 即決ありフラグ
        /// </summary>
        public override bool Items_BuyNow
        {
            // The buy-now filter is stored in the item model's blow flag, with the same "1"/"0"
            // mapping.
            get
            {
                if (items.SelBlowFlag == "1")
                    return true;
                else
                    return false;
            }
            set
            {
                if (value == true)
                    items.SelBlowFlag = "1";
                else
                    items.SelBlowFlag = "0";
            }
        }

        /// <summary>
        /// 取引終了を除外フラグ
        /// </summary>
        public override bool Items_ClosedFlag
        {
            get 
            {
                if (items.SelClosedFlag == "1")
                    return true;
                else
                    return false; 
            }
            set
            {
                if (value == true)
                    items.SelClosedFlag = "1";
                else
                    items.SelClosedFlag = "0";
            }
        }

        /// <summary>
        /// 検索対象カテゴリ
        /// </summary>
        public override string Items_NodeId
        {
            // This is separate from Category_NodeId: it sets the item model's genre id, not the
            // category model's.
            get { return items.SelGenreId; }
            set { items.SelGenreId = value; }
        }

        /// <summary>
        /// 表示件数
        /// </summary>
        public override string Items_Hits
        {
            // Hits is kept as text; initmdl sets it to "10" before any search.
            get { return items.SelHits; }
            set { items.SelHits = value; }
        }

        /// <summary>
        /// 画像あり商品のみフラグ
        /// </summary>
        public override bool Items_Image
        {
            get 
            {
                if (items.SelImageFlag == "1")
                    return true;
                else
                    return false; 
            }
            set
            {
                if (value == true)
                    items.SelImageFlag = "1";
                else
                    items.SelImageFlag = "0";
            }
        }

        /// <summary>
        /// 商品タイプ
        /// </summary>
        public override string Items_ItemType
        {
            get { return items.SelItemType; }
            set { items.SelItemType = value; }
        }

        /// <summary>
        /// 商品タイプ-新品
        /// </summary>
        public override bool Items_ItemType1
        {
            // The three item-type booleans are held apart from the Items_ItemType string and are
            // passed through as they are.
            get { return items.SelItemType1; }
            set { items.SelItemType1 = value; }
        }

        /// <summary>
        /// 商品タイプ-中古
        /// </summary>
        public override bool Items_ItemType2
        {
            get { return items.SelItemType2; }
            set { items.SelItemType2 = value; }
        }

        /// <summary>
        /// 商品タイプ-未使用
        /// </summary>
        public override bool Items_ItemType3
        {
            get { return items.SelItemType3; }
            set { items.SelItemType3 = value; }
        }

        /// <summary>
        /// キーワード
        /// </summary>
        public override string Items_Keyword
        {
            get { return items.SelKeyword; }
            set { items.SelKeyword = value; }
        }

        /// <summary>
        /// 即決最高価格
        /// </summary>
        public override string Items_AucMaxBidorbuyPrice
        {
            // Prices are strings passed straight through, so the item model stores whatever text
            // it is given, including empty.
            get { return items.SelMaxBlowPrice; }
            set { items.SelMaxBlowPrice = value; }
        }

        /// <summary>
        /// 即決最低価格
        /// </summary>
        public override string Items_AucMinBidorbuyPrice
        {
            get { return items.SelMinBlowPrice; }
            set { items.SelMinBlowPrice = value; }
        }

        /// <summary>
        /// 最高価格
        /// </summary>
        public override string Items_MaxPrice
        {
            get { return items.SelMaxItemPrice; }
            set { items.SelMaxItemPrice = value; }
        }

        /// <summary>
        /// 最低価格
        /// </summary>
        public override string Items_MinPrice
        {
            get { return items.SelMinItemPrice; }
            set { items.SelMinItemPrice = value; }
        }

        /// <summary>
        /// 新着商品可否
        /// </summary>
        public override string Items_ItemStatus
        {
            get { return items.SelNewFlag; }
            set { items.SelNewFlag = value; }
        }

        /// <summary>
        /// 除外キーワード
        /// </summary>
        public override string Items_NgKeyword
        {
            get { return items.SelNgKeyword; }
            set { items.SelNgKeyword = value; }
        }

        /// <summary>
        /// AndOr検索
        /// </summary>
        public override string Items_AndOr
        {
            get { return items.SelOrFlag; }
            set { items.SelOrFlag = value; }
        }

        /// <summary>
        /// 表示ページ数
        /// </summary>
        public override string Items_Page
        {
            get { return items.SelPage; }
            set { items.SelPage = value; }
        }

        /// <summary>
        /// 送料無料商品のみフラグ
        /// </summary>
        public override bool Items_Shipping
        {
            get 
            {
                if (items.SelPostageFreeFlag == "1")
                    return true;
                else
                    return false; 
            }
            set
            {
                if (value == true)
                    items.SelPostageFreeFlag = "1";
                else
                    items.SelPostageFreeFlag = "0";
            }
        }

        /// <summary>
        /// ソート
        /// </summary>
        public override string Items_Sort
        {
            get { return items.SelSort; }
            set { items.SelSort = value; }
        }

        /// <summary>
        /// 今日オープン商品のみフラグ
        /// </summary>
        public override bool Items_Y1StartFlag
        {
            get 
            {
                if (items.SelY1StartFlag == "1")
                    return true;
                else
                    return false; 
            }
            set
            {
                if (value == true)
                    items.SelY1StartFlag = "1";
                else
                    items.SelY1StartFlag = "0";
            }
        }

        /// <summary>
        /// 検索対象商品数：「総ページ数」
        /// </summary>
        public override int Items_TotalPages
        {
            // Page and hit totals are read-only values taken from the item model's response
            // fields, so read them after getitems or getitemsagain.
            get { return items.ResPageCount; }
        }

        /// <summary>
        /// 検索対象商品数：「総ヒット件数」
        /// </summary>
        public override int Items_TotalCount
        {
            get { return items.ResCount; }
        }

        #endregion

        #region siteconfig

        /// <summary>
        /// 入札可能商品のみ選択から取得
        /// </summary>
        public override DataTable SiteBidStatus
        {
            // The selection lists are taken from the site configuration model, which initmdl
            // creates and loads before any other model is built.
            get { return siteconfig.BidStatusList; }
        }

        /// <summary>
        /// 新着商品可否から取得
        /// </summary>
        public override DataTable SiteItemStatus
        {
            get { return siteconfig.NewFlagList; }
        }

        /// <summary>
        /// AndOr検索から取得
        /// </summary>
        public override DataTable SiteAndOr
        {
            get { return siteconfig.OrFlagList; }
        }

        /// <summary>
        /// ソートから取得
        /// </summary>
        public override DataTable SiteSort
        {
            get { return siteconfig.SortList; }
        }

        /// <summary>
        /// サイトID
        /// </summary>
        public override string SiteId
        {
            // Site identity, root category and tooltip strings are read-only passthroughs from the
            // same configuration model.
            get { return siteconfig.SiteID; }
        }

        /// <summary>
        /// サイト名称
        /// </summary>
        public override string SiteName
        {
            get { return siteconfig.SiteName; }
        }

        /// <summary>
        /// サイトURL
        /// </summary>
        public override string SiteURL
        {
            get { return siteconfig.SiteURL; }
        }

        /// <summary>
        /// カテゴリ始点ID
        /// </summary>
        public override string SiteCategoryRootId
        {
            get { return siteconfig.SiteRootCategoryId; }
        }

        /// <summary>
        /// ツールチップ：サイトアイコンのイメージリソースインデックス
        /// </summary>
        public override string SiteImageIndex
        {
            get { return siteconfig.SiteImageIndex; }
        }

        /// <summary>
        /// ツールチップ：カテゴリリスト
        /// </summary>
        public override string TooltipCategory
        {
            get { return siteconfig.TooltipCategory; }
        }

        /// <summary>
        /// ツールチップ：フィルタリスト
        /// </summary>
        public override string TooltipFilter
        {
            get { return siteconfig.TooltipFilter; }
        }

        /// <summary>
        /// ツールチップ：商品リスト
        /// </summary>
        public override string TooltipList
        {
            get { return siteconfig.TooltipList; }
        }

        /// <summary>
        /// ツールチップ：商品詳細リスト
        /// </summary>
        public override string TooltipDetail
        {
            get { return siteconfig.TooltipDetail; }
        }

        #endregion
        #endregion

        #region constructor

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public vmrakutenauction() { }

        /// <summary>
        /// 各objectの初期化
        /// </summary>
        protected override void initmdl()
        {
            // The configuration model is created and loaded first because the items model, and
            // each item-detail model built in getitem, is constructed with it.
            siteconfig = new mdlrakutenauctionsiteconfig();
            GetSiteConfig();

            category = new mdlrakutenauctioncategory();
            items = new mdlrakutenauctionitems(siteconfig);
            // Set after items exists, because the Items_Hits setter writes to items.SelHits; the
            // page size is therefore "10" until it is changed.
            Items_Hits = "10"; // デフォルト値
            // Starts empty, so the null checks in IsFavorite and GetItemRow only matter before
            // initmdl has run.
            itemlist = new List<mdlrakutenauctionitem>();
        }
        #endregion

        #region method

        #region category

        protected override DataTable getcategorychildren()
        {
            // Runs the category query with the genre id last set through Category_NodeId, then
            // mirrors the model's outcome. The model's table is returned even when the query
            // failed, so issuccess tells whether its rows are usable.
            category.ExecSelect();
            issuccess = category.IsSuccess;
            msg = category.Msg;
            return category.Model;
        }

        #endregion

        #region items

        protected override DataTable getitems()
        {
            // Same pattern as the category query, using the filters set through the Items_
            // properties.
            items.ExecSelect();
            issuccess = items.IsSuccess;
            msg = items.Msg;
            return items.Model;
        }

        protected override DataTable getitemsagain()
        {
            // ExecSelectAgain is used in place of ExecSelect; the result handling is identical to
            // getitems.
            items.ExecSelectAgain();
            issuccess = items.IsSuccess;
            msg = items.Msg;
            return items.Model;
        }

        protected override string getitem()
        {
            string result = string.Empty;
            // The cache holds one model per fetched item. Only entries with exactly one row are
            // considered, and that row's item-id column is compared as text with Item_ItemId.
            var item = itemlist.Where(x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_ItemId].ToString() == Item_ItemId);
            // A cache hit needs exactly one match. With no match, or with two entries for the same
            // id, the else branch queries again and appends another entry.
            if (item.Count() == 1)
            {
                // On a hit the stored URL is returned without a new query, and the status is reset
                // to success.
                result = item.ElementAt(0).Model.Rows[0][Items_Col_UrlItem].ToString();
                issuccess = true;
                msg = string.Empty;
            }
            else
            {
                // A new detail model is built from the same site configuration and keyed by the
                // current item id and name.
                mdlrakutenauctionitem item_ = new mdlrakutenauctionitem(siteconfig);
                item_.SelItemCode = Item_ItemId;
                item_.SelItemName = Item_ItemName;
                // On failure the entry is still added to the cache, and a query that returned no
                // rows leaves the URL empty.
                item_.ExecSelect();
                issuccess = item_.IsSuccess;
                msg = item_.Msg;
                itemlist.Add(item_);
                // Example: a query returning one row yields that row's URL. Zero rows leave result
                // empty, and such an entry never matches later lookups, which require exactly one
                // row.
                if (item_.Model.Rows.Count > 0)
                    result = item_.Model.Rows[0][Items_Col_UrlItem].ToString();
            }
            return result;
        }

        protected override void removeitem()
        {
            // After the base step, the cached entry for Item_ItemId is dropped only when exactly
            // one single-row entry matches; zero-row entries and duplicates stay.
            base.removeitem();
            var item = itemlist.Where(x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_ItemId].ToString() == Item_ItemId);
            if (item.Count() == 1)
                itemlist.Remove(item.ElementAt(0));
            // Success is reported whether or not anything was removed.
            issuccess = true;
            msg = string.Empty;
        }

        #endregion

        #region siteconfig

        /// <summary>
        /// サイト設定情報ファイル取得処理
        /// </summary>
        protected override void getsiteconfig()
        {
            base.getsiteconfig();
            // Loads the configuration model and takes its status, replacing what the base step
            // set.
            siteconfig.ExecSelect();
            issuccess = siteconfig.IsSuccess;
            msg = siteconfig.Msg;
        }

        #endregion

        #region collection

        /// <summary>
        /// お気に入り判定
        /// </summary>
        /// <param name="navigateurl">NavigateUrl</param>
        /// <returns>判定結果</returns>
        public override bool IsFavorite(string navigateurl)
        {
            bool result = false;

            // itemlist is null only before initmdl; in that case the answer is false rather than
            // an exception.
            if (itemlist != null)
            {
                // Matches a single-row entry whose URL equals navigateurl and whose favourite
                // column parses as true. bool.Parse accepts only True or False text, in any case,
                // so a value such as 1 or an empty cell throws FormatException, which is not
                // caught here.
                var item = itemlist.Where(x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_UrlItem].ToString() == navigateurl && bool.Parse(x.Model.Rows[0][Items_Col_IsFavorite].ToString()));
                // Two matching entries give false, since exactly one is required.
                result = item.Count() == 1;
            }
            issuccess = true;
            msg = string.Empty;
            return result;
        }

        /// <summary>
        /// NavigateUrl一致行取得
        /// </summary>
        /// <param name="navigateurl">NavigateUrl</param>
        /// <returns>DataRow</returns>
        public override DataRow GetItemRow(string navigateurl)
        {
            DataRow result = null ;

            if (itemlist != null)
            {
                // Looks entries up by URL rather than by item id. The cached model's own DataRow
                // is returned, so edits to it change the cache.
                var item = itemlist.Where(x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_UrlItem].ToString() == navigateurl);
                if (item.Count() == 1)
                    result = item.ElementAt(0).Model.Rows[0];
            }
            // A missing match returns null but still reports success.
            issuccess = true;
            msg = string.Empty;
            return result;
        }

        #endregion
        #endregion
    }
}

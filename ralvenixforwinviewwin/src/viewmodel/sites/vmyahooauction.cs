/*
 * Adapts the shared site view model to the Yahoo auction models. Search settings pass through to
 * one items model, and on/off filters are stored there as "1" or "0". Site lists, labels and
 * tooltips come from siteconfig, while category and item fetches go through their own models.
 * After each fetch, the model's IsSuccess and Msg are copied into issuccess and msg. All model
 * fields are assigned only in initmdl, so every property and fetch depends on initmdl having run
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using ralvenix.forwin.view.win.viewmodel.config;
using ralvenix.forwin.view.win.model.xml.yahooauction;

namespace ralvenix.forwin.view.win.viewmodel.sites
{
    /// <summary>
    /// Yahoo auction site view model; the Items_ properties pass through to the search model, and
    /// items fetched one at a time are cached in itemlist.
    /// </summary>
    public class vmyahooauction : vmsites
    {
        //モデル
        private mdlyahooauctioncategory category;
        /// <summary>
        /// Holds both the search selections and the last result page; getitems and getitemsagain
        /// return its Model table.
        /// </summary>
        private mdlyahooauctionitems items;
        /// <summary>
        /// Protected, unlike category and items. It is passed to every items and item model built
        /// here, so they all read the same loaded config.
        /// </summary>
        protected mdlyahooauctionsiteconfig siteconfig;
        //モデルリスト
        protected List<mdlyahooauctionitem> itemlist;

        /// <summary>
        /// Reads and writes the category model's selection, which is separate from Items_NodeId
        /// below; setting one leaves the other unchanged.
        /// </summary>
        public override string Category_NodeId
        {
            get { return category.SelCategory; }
            set { category.SelCategory = value; }
        }

        /// <summary>
        /// The keyword bar writes this through the vmsites base type before each fetch it starts,
        /// so the keyword lands in the model's SelQuery.
        /// </summary>
        public override string Items_Keyword
        {
            get { return items.SelQuery; }
            set { items.SelQuery = value; }
        }
        public override string Items_PersonId
        {
            get { return items.SelSellerId; }
            set { items.SelSellerId = value; }
        }
        public override string Items_NodeId
        {
            get { return items.SelCategory; }
            set { items.SelCategory = value; }
        }
        public override bool Items_IsLeaf
        {
            get { return items.SelIsLeaf; }
            set { items.SelIsLeaf = value; }
        }

        /// <summary>
        /// Backed by SelType; SiteAndOr further down exposes the siteconfig TypeList table for this
        /// setting.
        /// </summary>
        public override string Items_AndOr
        {
            get { return items.SelType; }
            set { items.SelType = value; }
        }

        /// <summary>
        /// Page is kept as a string in the model, so no range check is applied here.
        /// </summary>
        public override string Items_Page
        {
            get { return items.SelPage; }
            set { items.SelPage = value; }
        }

        public override string Items_Sort
        {
            get { return items.SelSort; }
            set { items.SelSort = value; }
        }

        public override string Items_Store
        {
            get { return items.SelStore; }
            set { items.SelStore = value; }
        }

        /// <summary>
        /// These two map to the auction price fields; the bid-or-buy price range is a separate pair
        /// further down.
        /// </summary>
        public override string Items_MinPrice
        {
            get { return items.SelAucMinPrice; }
            set { items.SelAucMinPrice = value; }
        }

        public override string Items_MaxPrice
        {
            get { return items.SelAucMaxPrice; }
            set { items.SelAucMaxPrice = value; }
        }

        public override string Items_AucMinBidorbuyPrice
        {
            get { return this.items.SelAucMinBidorBuyPrice; }
            set { this.items.SelAucMinBidorBuyPrice = value; }
        }

        public override string Items_AucMaxBidorbuyPrice
        {
            get { return this.items.SelAucMaxBidorBuyPrice; }
            set { this.items.SelAucMaxBidorBuyPrice = value; }
        }

        public override string Items_LocCd
        {
            get { return items.SelLocCd; }
            set { items.SelLocCd = value; }
        }

        /// <summary>
        /// The model keeps flags as the strings "1" and "0"; any value other than "1", including
        /// null, reads as false.
        /// </summary>
        public override bool Items_EasyPayment
        {
            get
            {
                if (items.SelEasyPayment == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value)
                {
                    items.SelEasyPayment = "1";
                }
                else
                {
                    items.SelEasyPayment = "0";
                }
            }
        }

        /// <summary>
        /// Follows the same "1"/"0" convention as Items_EasyPayment; a model value of "0", null or
        /// anything else reads back as false.
        /// </summary>
        public override bool Items_YBank
        {
            get
            {
                if (items.SelYbank == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value)
                {
                    items.SelYbank = "1";
                }
                else
                {
                    items.SelYbank = "0";
                }
            }
        }

        public override bool Items_New
        {
            get
            {
                if (items.SelNew == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value)
                {
                    items.SelNew = "1";
                }
                else
                {
                    items.SelNew = "0";
                }
            }
        }

        /// <summary>
        /// Backed by the model's free-shipping field despite the shorter property name.
        /// </summary>
        public override bool Items_Shipping
        {
            get
            {
                if (items.SelFreeShipping == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value)
                {
                    items.SelFreeShipping = "1";
                }
                else
                {
                    items.SelFreeShipping = "0";
                }
            }
        }

        public override bool Items_WrappingIcon
        {
            get
            {
                if (items.SelWrappingIcon == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value)
                {
                    items.SelWrappingIcon = "1";
                }
                else
                {
                    items.SelWrappingIcon = "0";
                }
            }
        }

        public override bool Items_BuyNow
        {
            get
            {
                if (items.SelBuyNow == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value)
                {
                    items.SelBuyNow = "1";
                }
                else
                {
                    items.SelBuyNow = "0";
                }
            }
        }

        /// <summary>
        /// Backed by the model's thumbnail field.
        /// </summary>
        public override bool Items_Image
        {
            get
            {
                if (items.SelThumbnail == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value)
                {
                    items.SelThumbnail = "1";
                }
                else
                {
                    items.SelThumbnail = "0";
                }
            }
        }

        public override bool Items_Attn
        {
            get
            {
                if (items.SelAttn == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value)
                {
                    items.SelAttn = "1";
                }
                else
                {
                    items.SelAttn = "0";
                }
            }
        }

        public override bool Items_English
        {
            get
            {
                if (items.SelEnglish == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value)
                {
                    items.SelEnglish = "1";
                }
                else
                {
                    items.SelEnglish = "0";
                }
            }
        }

        public override bool Items_Point
        {
            get
            {
                if (items.SelPoint == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value)
                {
                    items.SelPoint = "1";
                }
                else
                {
                    items.SelPoint = "0";
                }
            }
        }

        /// <summary>
        /// Passed through as a raw string rather than converted to a flag, unlike the boolean
        /// filters around it.
        /// </summary>
        public override string Items_GiftIcon
        {
            get { return items.SelGiftIcon; }
            set { items.SelGiftIcon = value; }
        }

        /// <summary>
        /// Also a raw string; SiteItemStatus exposes the siteconfig table for this setting.
        /// </summary>
        public override string Items_ItemStatus
        {
            get { return items.SelItemStatus; }
            set { items.SelItemStatus = value; }
        }

        public override bool Items_Offer
        {
            get
            {
                if (items.SelOffer == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value)
                {
                    items.SelOffer = "1";
                }
                else
                {
                    items.SelOffer = "0";
                }
            }
        }

        /// <summary>
        /// Read-only and taken from the last fetched result, so its value is stale until the next
        /// getitems or getitemsagain.
        /// </summary>
        public override int Items_TotalPages
        {
            get { return items.ResTotalPageNum; }
        }
        public override int Items_TotalCount
        {
            get { return items.ResTotalResultsAvailable; }
        }

        /// <summary>
        /// These lists are taken from siteconfig on every read, so they reflect whatever its last
        /// ExecSelect loaded.
        /// </summary>
        public override DataTable SiteAndOr
        {
            get { return siteconfig.TypeList; }
        }
        public override DataTable SiteStore
        {
            get { return siteconfig.StoreList; }
        }
        public override DataTable SiteLocCd
        {
            get { return siteconfig.LocCdList; }
        }
        public override DataTable SiteItemStatus
        {
            get { return siteconfig.ItemStatusList; }
        }
        public override DataTable SiteGiftIcon
        {
            get { return siteconfig.GiftIconList; }
        }
        public override DataTable SiteSort
        {
            get { return siteconfig.SortList; }
        }

        /// <summary>
        /// Identity and tooltip text are read straight from siteconfig and are null or empty until
        /// the config has been loaded.
        /// </summary>
        public override string SiteId
        {
            get { return siteconfig.SiteID; }
        }

        public override string SiteName
        {
            get { return siteconfig.SiteName; }
        }

        public override string SiteURL
        {
            get { return siteconfig.SiteURL; }
        }
        public override string SiteCategoryRootId
        {
            get { return siteconfig.SiteRootCategoryId; }
        }
        public override string SiteImageIndex
        {
            get { return siteconfig.SiteImageIndex; }
        }
        public override string TooltipCategory
        {
            get { return siteconfig.TooltipCategory; }
        }
        public override string TooltipFilter
        {
            get { return siteconfig.TooltipFilter; }
        }
        public override string TooltipList
        {
            get { return siteconfig.TooltipList; }
        }
        public override string TooltipDetail
        {
            get { return siteconfig.TooltipDetail; }
        }

        /// <summary>
        /// Does no model setup of its own; the models are created in initmdl.
        /// </summary>
        public vmyahooauction()
            : base()
        {
        }
        /// <summary>
        /// The order matters: siteconfig is loaded before items, which is built from it.
        /// </summary>
        protected override void initmdl()
        {
            siteconfig = new mdlyahooauctionsiteconfig();
            this.GetSiteConfig();
            category = new mdlyahooauctioncategory();
            items = new mdlyahooauctionitems(this.siteconfig);
            // A fresh list is created, so calling initmdl again drops every cached item detail.
            itemlist = new List<mdlyahooauctionitem>();
        }
        /// <summary>
        /// Runs the category model's own selection, set through Category_NodeId, and reports only
        /// this call's outcome through issuccess and msg.
        /// </summary>
        protected override DataTable getcategorychildren()
        {
            category.ExecSelect();
            this.issuccess = category.IsSuccess;
            this.msg = category.Msg;
            return category.Model;
        }
        protected override DataTable getitems()
        {
            items.ExecSelect();
            this.issuccess = items.IsSuccess;
            this.msg = items.Msg;
            return items.Model;
        }
        /// <summary>
        /// ExecSelectAgain runs on the same items model, so the selections already held in it are
        /// kept.
        /// </summary>
        protected override DataTable getitemsagain()
        {
            items.ExecSelectAgain();
            this.issuccess = items.IsSuccess;
            this.msg = items.Msg;
            return items.Model;
        }
        /// <summary>
        /// Returns the item page URL from the cache when exactly one cached item matches the id,
        /// otherwise fetches it and adds it to the cache.
        /// </summary>
        protected override string getitem()
        {
            string navigateurl = string.Empty;
            //ローカルリストから検索
            IEnumerable<mdlyahooauctionitem> query = itemlist.Where(x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_ItemId].ToString() == this.Item_ItemId);
            if (query.Count() == 1)
            {
                // The URL column of the single cached row is returned without calling the web
                // service; status is reset to success with no message.
                navigateurl = query.ElementAt(0).Model.Rows[0][Items_Col_UrlItem].ToString();
                this.issuccess = true;
                this.msg = string.Empty;
            }
            else
            {
                //Webサービスから検索
                mdlyahooauctionitem item = new mdlyahooauctionitem(this.siteconfig);
                // The auction id selects the item; the item name is passed along with it to the
                // model before ExecSelect.
                item.SelAuctionID = Item_ItemId;
                item.SelItemName = Item_ItemName;
                item.ExecSelect();
                this.issuccess = item.IsSuccess;
                this.msg = item.Msg;
                //リストに追加
                itemlist.Add(item);
                // The new model has already been cached even if the fetch failed or returned no
                // rows. With no rows, navigateurl stays empty and the entry never matches a later
                // lookup.
                if (item.Model.Rows.Count > 0)
                {
                    navigateurl = item.Model.Rows[0][Items_Col_UrlItem].ToString();
                }
            }
            // An empty string means the fetch gave no row; issuccess and msg tell whether it also
            // failed.
            return navigateurl;
        }
        /// <summary>
        /// Drops the cached detail for the current item id, so the next getitem fetches it again.
        /// </summary>
        protected override void removeitem()
        {
            // The base class runs its own removal before the local cache is pruned.
            base.removeitem();
            //ローカルリストから検索
            IEnumerable<mdlyahooauctionitem> query = itemlist.Where(x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_ItemId].ToString() == this.Item_ItemId);
            // Removes only when exactly one cached entry matches; with zero or several matches the
            // list is left as it is.
            if (query.Count() == 1)
            {
                itemlist.Remove(query.ElementAt(0));
            }
            // Success is reported whether or not an entry was removed.
            this.issuccess = true;
            this.msg = string.Empty;
        }

        /// <summary>
        /// The base step runs first, then siteconfig is loaded. Its status overwrites issuccess and
        /// msg, so a failed config load is visible to the caller.
        /// </summary>
        protected override void getsiteconfig()
        {
            base.getsiteconfig();
            this.siteconfig.ExecSelect();
            this.issuccess = siteconfig.IsSuccess;
            this.msg = siteconfig.Msg;
        }
        public override bool IsFavorite(string navigateurl)
        {
            bool isfavorite = false;
            // itemlist is null until initmdl runs, and the result is then false rather than an
            // exception.
            if (this.itemlist != null)
            {
                // True only for a single cached row with this URL whose favourite column parses as
                // "True"; bool.Parse throws on any other text, including empty.
                IEnumerable<mdlyahooauctionitem> query = itemlist.Where(x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_UrlItem].ToString() == navigateurl && bool.Parse(x.Model.Rows[0][Items_Col_IsFavorite].ToString()));
                // Exactly one match is needed. If two cached entries share the URL and are both
                // marked favourite, the result is false.
                isfavorite = query.Count() == 1;
            }
            // Success is set even when nothing was found, so a false result means not favourite,
            // not a failed lookup.
            this.issuccess = true;
            this.msg = string.Empty;
            return isfavorite;
        }
        /// <summary>
        /// Looks only in the local cache and returns null on a miss; success is reported either
        /// way.
        /// </summary>
        public override DataRow GetItemRow(string navigateurl)
        {
            // A miss and a null itemlist both give a null row, so callers must check the result
            // before use.
            System.Data.DataRow row = null;
            if (this.itemlist != null)
            {
                // Matching is by URL here, while getitem and removeitem match by item id.
                IEnumerable<mdlyahooauctionitem> query = this.itemlist.Where(x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_UrlItem].ToString() == navigateurl);
                if (query.Count() == 1)
                {
                    // The row returned is the one inside the cached model's table, not a copy, so
                    // changes to it also change the cached entry.
                    row = query.ElementAt(0).Model.Rows[0];
                }
            }
            this.issuccess = true;
            this.msg = string.Empty;
            return row;
        }
    }
}

/*
 * Adapts the Yahoo! Shopping XML models to the common vmsites members. Search settings and results
 * pass straight through to one mdlyahooitems, category selection to mdlyahoocategory, and
 * site-wide lists and texts to mdlyahoositeconfig. initmdl creates the config first because
 * mdlyahooitems is built from it. Each fetch runs the model's select and copies the model's
 * IsSuccess and Msg into issuccess and msg. Item details are cached in itemlist: getitem fills it,
 * removeitem drops entries, and IsFavorite and GetItemRow read only from it.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

using ralvenix.forwin.view.win.model.xml.yahoo;

namespace ralvenix.forwin.view.win.viewmodel.sites
{
    /// <summary>
    /// View model of Yahoo! Shopping over the model/xml/yahoo models, built like vmyahooauction.
    /// </summary>
    public class vmyahoo : vmsites
    {
        /// <summary>
        /// category and items exist only after initmdl has run, and every property below forwards
        /// to them.
        /// </summary>
        private mdlyahoocategory category;
        private mdlyahooitems items;
        protected mdlyahoositeconfig siteconfig;
        /// <summary>
        /// Cache of detail models, one added per getitem fetch; lookups only match entries whose
        /// model holds exactly one row.
        /// </summary>
        protected List<mdlyahooitem> itemlist;

        public override string Category_NodeId
        {
            get { return category.SelCategoryId; }
            set { category.SelCategoryId = value; }
        }
        public override string Items_NodeId
        {
            get { return items.SelCategoryId; }
            set { items.SelCategoryId = value; }
        }
        public override string Items_Keyword
        {
            get { return items.SelQuery; }
            set { items.SelQuery = value; }
        }
        public override string Items_AndOr
        {
            get { return items.SelType; }
            set { items.SelType = value; }
        }
        public override string Items_Sort
        {
            get { return items.SelSort; }
            set { items.SelSort = value; }
        }
        public override string Items_Hits
        {
            get { return items.SelHits; }
            set { items.SelHits = value; }
        }
        public override string Items_Page
        {
            get { return items.SelOffset; }
            set { items.SelOffset = value; }
        }
        public override string Items_MinPrice
        {
            get { return items.SelPriceFrom; }
            set { items.SelPriceFrom = value; }
        }
        public override string Items_MaxPrice
        {
            get { return items.SelPriceTo; }
            set { items.SelPriceTo = value; }
        }
        public override string Items_ShopId
        {
            get { return items.SelStoreId; }
            set { items.SelStoreId = value; }
        }
        public override string Items_Jan
        {
            get { return items.SelJan; }
            set { items.SelJan = value; }
        }
        public override string Items_ISBN
        {
            get { return items.SelIsbn; }
            set { items.SelIsbn = value; }
        }
        public override string Items_ProductId
        {
            get { return items.SelProductId; }
            set { items.SelProductId = value; }
        }
        public override string Items_PersonId
        {
            get { return items.SelPersonId; }
            set { items.SelPersonId = value; }
        }
        public override string Items_BrandId
        {
            get { return items.SelBrandId; }
            set { items.SelBrandId = value; }
        }
        /// <summary>
        /// The flag is stored as text: true becomes "1" and false "0", and any other stored text,
        /// including an unset value, reads as false.
        /// </summary>
        public override bool Items_Availability
        {
            get { return items.SelAvailability == "1"; }
            set { items.SelAvailability = value ? "1" : "0"; }
        }
        /// <summary>
        /// Uses the same "1"/"0" encoding as Items_Availability.
        /// </summary>
        public override bool Items_Shipping
        {
            get { return items.SelShipping == "1"; }
            set { items.SelShipping = value ? "1" : "0"; }
        }
        /// <summary>
        /// Uses the same "1"/"0" encoding as Items_Availability.
        /// </summary>
        public override bool Items_Discount
        {
            get { return items.SelDiscount == "1"; }
            set { items.SelDiscount = value ? "1" : "0"; }
        }
        public override int Items_TotalPages
        {
            get { return items.ResTotalPageNum; }
        }
        public override int Items_TotalCount
        {
            get { return items.ResTotalResultsAvailable; }
        }
        /// <summary>
        /// The and/or and sort choices come as tables straight from the site config.
        /// </summary>
        public override DataTable SiteAndOr
        {
            get { return siteconfig.TypeList; }
        }
        public override DataTable SiteSort
        {
            get { return siteconfig.SortList; }
        }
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

        public vmyahoo()
            : base()
        {
        }

        /// <summary>
        /// siteconfig is created and GetSiteConfig is called before mdlyahooitems receives the
        /// config.
        /// </summary>
        protected override void initmdl()
        {
            siteconfig = new mdlyahoositeconfig();
            this.GetSiteConfig();
            category = new mdlyahoocategory();
            items = new mdlyahooitems(this.siteconfig);
            // Page size of a new search; it must be set before the page, which becomes an offset.
            Items_Hits = "20";

            // Each initmdl call starts an empty cache, so cached details do not carry over.
            itemlist = new List<mdlyahooitem>();
        }
        /// <summary>
        /// Runs the category select with the current Category_NodeId and returns the model's table
        /// as the list of children.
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
        /// Uses ExecSelectAgain instead of ExecSelect on the same items model and copies its status
        /// the same way.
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
            // Stays empty when a fetched model has no rows.
            string navigateurl = string.Empty;
            //ローカルリストから検索
            IEnumerable<mdlyahooitem> query = itemlist.Where(x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_ItemId].ToString() == this.Item_ItemId);
            // A cache hit needs exactly one matching entry; both zero matches and several matches
            // lead to a new fetch.
            if (query.Count() == 1)
            {
                navigateurl = query.ElementAt(0).Model.Rows[0][Items_Col_UrlItem].ToString();
                // A hit reports success without calling the web service.
                this.issuccess = true;
                this.msg = string.Empty;
            }
            else
            {
                //Webサービスから検索
                mdlyahooitem item = new mdlyahooitem(this.siteconfig);
                item.SelItemCode = Item_ItemId;
                item.SelItemName = Item_ItemName;
                item.ExecSelect();
                this.issuccess = item.IsSuccess;
                this.msg = item.Msg;
                //リストに追加
                itemlist.Add(item);
                if (item.Model.Rows.Count > 0)
                {
                    navigateurl = item.Model.Rows[0][Items_Col_UrlItem].ToString();
                }
            }
            return navigateurl;
        }
        /// <summary>
        /// Drops the cached detail for the current item id, so the next getitem fetches it again.
        /// </summary>
        protected override void removeitem()
        {
            // Runs after base.removeitem; only a single exact match is dropped, and success is
            // reported even when nothing was removed.
            base.removeitem();
            //ローカルリストから検索
            IEnumerable<mdlyahooitem> query = itemlist.Where(x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_ItemId].ToString() == this.Item_ItemId);
            if (query.Count() == 1)
            {
                itemlist.Remove(query.ElementAt(0));
            }
            this.issuccess = true;
            this.msg = string.Empty;
        }

        /// <summary>
        /// Loads the site config after the base step and takes over its status.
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
            // Without a cache the result is false, and success is still reported.
            if (this.itemlist != null)
            {
                // True only for a single cached row with this URL whose favourite column parses as
                // "True"; bool.Parse throws on any other text, including empty.
                IEnumerable<mdlyahooitem> query = itemlist.Where(x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_UrlItem].ToString() == navigateurl && bool.Parse(x.Model.Rows[0][Items_Col_IsFavorite].ToString()));
                isfavorite = query.Count() == 1;
            }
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
            System.Data.DataRow row = null;
            if (this.itemlist != null)
            {
                // Uses the same single-row, single-match rule as IsFavorite, but without the
                // favourite test.
                IEnumerable<mdlyahooitem> query = this.itemlist.Where(x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_UrlItem].ToString() == navigateurl);
                if (query.Count() == 1)
                {
                    row = query.ElementAt(0).Model.Rows[0];
                }
            }
            this.issuccess = true;
            this.msg = string.Empty;
            return row;
        }
    }
}

/*
 * Maps the shared site view-model surface onto three models: mdlrakutencategory for genre
 * children, mdlrakutenitems for item search, and a per-instance mdlrakutensiteconfig for lookup
 * lists, labels and tooltips. Search criteria travel as strings, and each boolean option is stored
 * as "1" or "0". Fetched item details are cached in itemlist, one mdlrakutenitem per fetch.
 * getitem, removeitem, IsFavorite and GetItemRow search that cache by item id or URL, and count an
 * entry only when it is the single match and its model holds exactly one row. Each operation
 * leaves its outcome in issuccess and msg.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ralvenix.forwin.view.win.model.xml.rakuten;

namespace ralvenix.forwin.view.win.viewmodel.sites
{
    public class vmrakuten : vmsites
    {
        private mdlrakutencategory category = null;
        private mdlrakutenitems items = null;
        protected mdlrakutensiteconfig siteconfig = null;
        /// <summary>
        /// Filled by getitem and trimmed by removeitem, and never cleared here, so it lasts as long
        /// as this view model.
        /// </summary>
        protected List<mdlrakutenitem> itemlist = null;

        /// <summary>
        /// The genre whose children getcategorychildren loads.
        /// </summary>
        public override string Category_NodeId
        {
            get { return category.SelGenreId; }
            set { category.SelGenreId = value; }
        }


        public override string Items_Keyword
        {
            get { return items.SelKeyword; }
            set { items.SelKeyword = value; }
        }

        public override string Items_Sort
        {
            get { return items.SelSort; }
            set { items.SelSort = value; }
        }

        public override string Items_Page
        {
            get { return items.SelPage; }
            set { items.SelPage = value; }
        }

        public override string Items_MinPrice
        {
            get { return items.SelMinPrice; }
            set { items.SelMinPrice = value; }
        }

        public override string Items_MaxPrice
        {
            get { return items.SelMaxPrice; }
            set { items.SelMaxPrice = value; }
        }

        public override string Items_NodeId
        {
            get { return items.SelGenreId; }
            set { items.SelGenreId = value; }
        }

        public override string Items_AndOr
        {
            get { return items.SelOrFlag; }
            set { items.SelOrFlag = value; }
        }

        public override bool Items_Availability
        {
            get
            {
                // Any value other than "1", including null, reads as false.
                if (items.SelAvailability == "1")
                    return true;
                else
                    return false;
            }
            set
            {
                // The setter only ever writes "1" or "0".
                if (value)
                    items.SelAvailability = "1";
                else
                    items.SelAvailability = "0";
            }
        }

        public override string Items_ShopId
        {
            get { return items.SelShopCode; }
            set { items.SelShopCode = value; }
        }

        public override bool Items_Shipping
        {
            get
            {
                // Same "1"/"0" mapping as Items_Availability, for the postage flag.
                if (items.SelPostageFlag == "1")
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    items.SelPostageFlag = "1";
                else
                    items.SelPostageFlag = "0";
            }
        }

        public override string Items_Hits
        {
            get { return items.SelHits; }
            set { items.SelHits = value; }
        }

        public override bool Items_Image
        {
            get
            {
                // Same mapping for the image filter.
                if (items.SelImageFlag == "1")
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    items.SelImageFlag = "1";
                else
                    items.SelImageFlag = "0";
            }
        }

        public override string Items_NgKeyword
        {
            get { return items.SelNgKeyword; }
            set { items.SelNgKeyword = value; }
        }

        public override string Items_PurchaseType
        {
            get { return items.SelPurchaseType; }
            set { items.SelPurchaseType = value; }
        }

        public override string Items_ShipOverseasArea
        {
            get { return items.SelShipOverseasArea; }
            set { items.SelShipOverseasArea = value; }
        }

        public override string Items_AsurakuArea
        {
            get { return items.SelAsurakuArea; }
            set { items.SelAsurakuArea = value; }
        }

        public override string Items_PointRate
        {
            get { return items.SelPointRate; }
            set { items.SelPointRate = value; }
        }

        public override bool Items_CreditCardFlag
        {
            get
            {
                // Same mapping for the credit card filter.
                if (items.SelCreditCardFlag == "1")
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    items.SelCreditCardFlag = "1";
                else
                    items.SelCreditCardFlag = "0";
            }
        }

        /// <summary>
        /// Filled by the model's last search, not computed here.
        /// </summary>
        public override int Items_TotalPages
        {
            get { return items.ResPageCount; }
        }

        public override int Items_TotalCount
        {
            get { return items.ResCount; }
        }


        public override DataTable SiteAndOr
        {
            get { return siteconfig.OrFlagList; }
        }

        public override DataTable SitePurchaseType
        {
            get { return siteconfig.PurchaseTypeList; }
        }

        public override DataTable SiteAsurakuArea
        {
            get { return siteconfig.AsurakuAreaList; }
        }

        public override DataTable SitePointRate
        {
            get { return siteconfig.PointRateList; }
        }

        public override DataTable SiteShipOverseasArea
        {
            get { return siteconfig.ShipOverSeasAreaList; }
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


        public vmrakuten() : base() { }


        protected override void initmdl()
        {
            // Each view model gets its own config and hands it to the items model and to every
            // cached item.
            siteconfig = new mdlrakutensiteconfig();
            this.GetSiteConfig();

            category = new mdlrakutencategory();
            items = new mdlrakutenitems(this.siteconfig);

            // Set through the property, so it must come after items is created; the default page
            // size is "10".
            Items_Hits = "10";

            itemlist = new List<mdlrakutenitem>();
        }

        protected override DataTable getcategorychildren()
        {
            // Loads children of the genre set through Category_NodeId.
            this.category.ExecSelect();
            this.issuccess = this.category.IsSuccess;
            this.msg = this.category.Msg;
            return this.category.Model;
        }

        protected override DataTable getitems()
        {
            this.items.ExecSelect();
            this.issuccess = this.items.IsSuccess;
            this.msg = this.items.Msg;
            return this.items.Model;
        }

        protected override DataTable getitemsagain()
        {
            this.items.ExecSelectAgain();
            this.issuccess = this.items.IsSuccess;
            this.msg = this.items.Msg;
            return this.items.Model;
        }

        protected override string getitem()
        {
            string result = string.Empty;
            // Where is lazy; the filter runs at Count(). Entries with zero rows, such as failed
            // fetches, never match.
            var entity = itemlist.Where(x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_ItemId].ToString() == this.Item_ItemId);

            if (entity.Count() == 1)
            {
                // Cache hit: returns the cached URL without fetching and reports success.
                result = entity.ElementAt(0).Model.Rows[0][Items_Col_UrlItem].ToString();
                this.issuccess = true;
                this.msg = string.Empty;
            }
            else
            {
                // Cache miss, or more than one match: fetch by id and name. The new model is
                // cached even if the fetch failed, so a second match for the same id makes every
                // later call fetch again.
                mdlrakutenitem item = new mdlrakutenitem(this.siteconfig);
                item.SelItemCode = this.Item_ItemId;
                item.SelItemName = this.Item_ItemName;
                item.ExecSelect();
                this.issuccess = item.IsSuccess;
                this.msg = item.Msg;
                itemlist.Add(item);

                // A failed fetch that leaves no rows returns an empty URL; issuccess and msg tell why.
                if (item.Model.Rows.Count > 0)
                {
                    result = item.Model.Rows[0][Items_Col_UrlItem].ToString();
                }
            }

            return result;
        }

        protected override void removeitem()
        {
            // The base step runs first; the cache is then pruned.
            base.removeitem();

            var entity = itemlist.Where(x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_ItemId].ToString() == this.Item_ItemId);

            // Removes only when there is exactly one match. Otherwise the cache stays unchanged,
            // and success is still reported.
            if (entity.Count() == 1)
                itemlist.Remove(entity.ElementAt(0));

            this.issuccess = true;
            this.msg = string.Empty;
        }


        protected override void getsiteconfig()
        {
            base.getsiteconfig();
            // The items model and cached items share this object, so a reload here is visible to
            // them.
            this.siteconfig.ExecSelect();
            this.issuccess = this.siteconfig.IsSuccess;
            this.msg = this.siteconfig.Msg;
        }

        public override bool IsFavorite(string navigateurl)
        {
            bool result = false;

            if (itemlist != null)
            {
                // The URL test comes before bool.Parse, so only rows with a matching URL are
                // parsed. bool.Parse accepts only "True" or "False" in any case, and any other
                // text throws.
                var entity = itemlist.Where(x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_UrlItem].ToString() == navigateurl && bool.Parse(x.Model.Rows[0][Items_Col_IsFavorite].ToString()));

                // Two matching entries give false, just like none.
                result = (entity.Count() == 1);
            }

            // Success is reported even when itemlist is null or nothing matches.
            this.issuccess = true;
            this.msg = string.Empty;

            return result;
        }

        public override DataRow GetItemRow(string navigateurl)
        {
            DataRow result = null;
            
            if (itemlist != null)
            {
                // Returns the live row from the cached table, so edits to it change the cache. It
                // is null when zero or several entries match.
                var entity = itemlist.Where(x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_UrlItem].ToString() == navigateurl);

                if (entity.Count() == 1)
                    result = entity.ElementAt(0).Model.Rows[0];
            }

            this.issuccess = true;
            this.msg = string.Empty;
            
            return result;
        }
    }

}

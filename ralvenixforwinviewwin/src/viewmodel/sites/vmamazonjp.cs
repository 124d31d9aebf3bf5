/*
 * Adapts the generic site view model to Amazon Japan by mapping its properties onto three models:
 * a category model for browse nodes, an items model for search parameters and results, and a site
 * config for site details and sort lists. Each query runs one model and copies its IsSuccess and
 * Msg into issuccess and msg. getitem fetches single items on demand and caches their models in
 * itemlist; IsFavorite and GetItemRow read only that cache by URL, and removeitem drops entries
 * from it. initmdl must run before any property is read, since every property goes through a model
 * it creates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using ralvenix.forwin.view.win.model.xml.amazonjp;

namespace ralvenix.forwin.view.win.viewmodel.sites
{
    public class vmamazonjp : vmsites
    {
        /// <summary>
        /// Runs the browse node queries for getcategorychildren.
        /// </summary>
        private mdlamazonjpcategory category;
        /// <summary>
        /// Holds search parameters and results; it is created in initmdl with the site config, so
        /// every Items_ property needs initmdl to have run.
        /// </summary>
        private mdlamazonjpitems items;
        protected mdlamazonjpsiteconfig siteconfig;
        /// <summary>
        /// Cache of single-item models filled by getitem; entries are found by the item id or URL
        /// in their only row.
        /// </summary>
        protected List< mdlamazonjpitem > itemlist;
    
        public override string Category_NodeId
        {
            get { return this.category.SelBrowseNodeId; }
            set { this.category.SelBrowseNodeId = value; }
        }
        
        public override string Category_ResponseGroup
        {
            get { return this.category.SelResponseGroup; }
            set { this.category.SelResponseGroup = value; }
        }

        /// <summary>
        /// Stored as the string "1" or "0"; any other stored value reads as false.
        /// </summary>
        public override bool Items_EnableAdult
        {
            get { return this.items.SelEnableAdult == "1"; }
            set
            {
                if( value )
                {
                    this.items.SelEnableAdult = "1";
                }
                else
                {
                    this.items.SelEnableAdult = "0";
                }
            }
        }
        
        public override string Items_Keyword
        {
            get { return this.items.SelKeywords; }
            set { this.items.SelKeywords = value; }
        }
        
        public override string Items_Sort
        {
            get { return this.items.SelSort; }
            set { this.items.SelSort = value; }
        }
        
        public override string Items_Page
        {
            get { return this.items.SelItemPage; }
            set { this.items.SelItemPage = value; }
        }
        
        public override string Items_MinPrice
        {
            get { return this.items.SelMinimumPrice; }
            set { this.items.SelMinimumPrice = value; }
        }
        
        public override string Items_MaxPrice
        {
            get { return this.items.SelMaximumPrice; }
            set { this.items.SelMaximumPrice = value; }
        }
        
        public override string Items_NodeId
        {
            get { return this.items.SelBrowseNode; }
            set { this.items.SelBrowseNode = value; }
        }
        
        /// <summary>
        /// ucsearchsort compares this with SiteConfig_SearchIndex to decide whether the sort list
        /// must be rebound.
        /// </summary>
        public override string Items_SearchIndex
        {
            get { return this.items.SelSearchIndex; }
            set { this.items.SelSearchIndex = value; }
        }
        
        public override string Items_Actor
        {
            get { return this.items.SelActor; }
            set { this.items.SelActor = value; }
        }
        
        public override string Items_Artist
        {
            get { return this.items.SelArtist; }
            set { this.items.SelArtist = value; }
        }
        
        public override string Items_Author
        {
            get { return this.items.SelAuthor; }
            set { this.items.SelAuthor = value; }
        }
        
        public override string Items_Brand
        {
            get { return this.items.SelBrand; }
            set { this.items.SelBrand = value; }
        }
        
        public override string Items_Director
        {
            get { return this.items.SelDirector; }
            set { this.items.SelDirector = value; }
        }
        
        public override string Items_Manufacturer
        {
            get { return this.items.SelManufacturer; }
            set { this.items.SelManufacturer = value; }
        }
        
        public override string Items_Publisher
        {
            get { return this.items.SelPublisher; }
            set { this.items.SelPublisher = value; }
        }
        
        public override string Items_Title
        {
            get { return this.items.SelTitle; }
            set { this.items.SelTitle = value; }
        }
        
        public override string Items_ResponseGroup
        {
            get { return this.items.SelResponseGroup; }
            set { this.items.SelResponseGroup = value; }
        }
        
        public override int Items_TotalPages
        {
            get { return this.items.ResTotalPages; }
        }

        public override int Items_TotalCount
        {
            get { return this.items.ResTotalResults; }
        }

        /// <summary>
        /// Set by ucsearchsort to the items search index before it reads SiteSort from the same
        /// site config.
        /// </summary>
        public override string SiteConfig_SearchIndex
        {
            get { return this.siteconfig.SelSearchIndex; }
            set { this.siteconfig.SelSearchIndex = value; }
        }

        public override DataTable SiteSort
        {
            get { return this.siteconfig.SearchIndexSortList; }
        }

        public override string SiteId
        {
            get { return this.siteconfig.SiteID; }
        }
        
        public override string SiteName
        {
            get { return this.siteconfig.SiteName; }
        }
        
        public override string SiteURL
        {
            get { return this.siteconfig.SiteURL; }
        }

        public override string SiteCategoryRootId
        {
            get { return this.siteconfig.SiteRootCategoryId; }
        }

        public override string SiteImageIndex
        {
            get { return this.siteconfig.SiteImageIndex; }
        }

        public override string TooltipCategory
        {
            get { return this.siteconfig.TooltipCategory; }
        }
        
        public override string TooltipFilter
        {
            get { return this.siteconfig.TooltipFilter; }
        }
        
        public override string TooltipList
        {
            get { return this.siteconfig.TooltipList; }
        }
        
        public override string TooltipDetail
        {
            get { return this.siteconfig.TooltipDetail; }
        }

        #region vmamazonjp コンストラクタ
        public vmamazonjp()
            : base()
        {
        }
        #endregion

        #region vmamazonjp オーバーライド

        /// <summary>
        /// siteconfig is created and loaded first because the items model takes it in its
        /// constructor; category and the cache start empty.
        /// </summary>
        protected override void initmdl()
        {
            //Configモデルの初期化
            this.siteconfig = new mdlamazonjpsiteconfig();
            
            //Config情報を取得
            this.GetSiteConfig();

            this.category = new mdlamazonjpcategory();
            this.items = new mdlamazonjpitems( this.siteconfig );
            this.itemlist = new List<mdlamazonjpitem>();
        }

        /// <summary>
        /// Queries the category model with the node id and response group set through the Category_
        /// properties.
        /// </summary>
        protected override DataTable getcategorychildren()
        {
            this.category.ExecSelect();
            this.issuccess = this.category.IsSuccess;
            this.msg = this.category.Msg;

            return this.category.Model;
        }

        /// <summary>
        /// Runs a search with whatever parameters the Items_ properties have set on the items
        /// model.
        /// </summary>
        protected override DataTable getitems()
        {
            this.items.ExecSelect();
            this.issuccess = this.items.IsSuccess;
            this.msg = this.items.Msg;

            return this.items.Model;
        }

        /// <summary>
        /// Runs the items model's second select and reports its result the same way as getitems.
        /// </summary>
        protected override DataTable getitemsagain()
        {
            this.items.ExecSelectAgain();
            this.issuccess = this.items.IsSuccess;
            this.msg = this.items.Msg;

            return this.items.Model;
        }
        
        /// <summary>
        /// Searches the cache for single-row models whose item id equals Item_ItemId. Exactly one
        /// match returns its stored URL with no query and reports success. No match, or several,
        /// creates a new item model, runs it with the current id and name, and adds it to the cache
        /// whatever its outcome.
        /// </summary>
        protected override string getitem()
        {
            string navigateurl = string.Empty;

            var i = this.itemlist.Where( x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_ItemId].ToString() == this.Item_ItemId );

            if( i.Count() == 1 )
            {
                navigateurl = i.ElementAt( 0 ).Model.Rows[0][Items_Col_UrlItem].ToString();
                this.issuccess = true;
                this.msg = string.Empty;
            }
            else
            {
                mdlamazonjpitem item = new mdlamazonjpitem( this.siteconfig );
                item.SelItemId = this.Item_ItemId;
                item.SelTitle = this.Item_ItemName;
                item.ExecSelect();
                this.issuccess = item.IsSuccess;
                this.msg = item.Msg;
                this.itemlist.Add( item );
                // Any row count above zero gives a URL here, while the cache lookup above needs
                // exactly one row; with no rows the empty URL is returned.
                if( item.Model.Rows.Count > 0 )
                {
                    navigateurl = item.Model.Rows[0][Items_Col_UrlItem].ToString();
                }
            }

            return navigateurl;
        }

        /// <summary>
        /// Calls the base first, then drops the cached model for Item_ItemId when exactly one
        /// matches; success is reported in every case.
        /// </summary>
        protected override void removeitem()
        {
            base.removeitem();

            var i = this.itemlist.Where( x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_ItemId].ToString() == this.Item_ItemId );
            if( i.Count() == 1 )
            {
                this.itemlist.Remove( i.ElementAt( 0 ) );
            }
            this.issuccess = true;
            this.msg = string.Empty;
        }

        /// <summary>
        /// Base step first, then the site config load, whose result becomes this view model's
        /// result.
        /// </summary>
        protected override void getsiteconfig()
        {
            base.getsiteconfig();
            this.siteconfig.ExecSelect();
            this.issuccess = this.siteconfig.IsSuccess;
            this.msg = this.siteconfig.Msg;
        }

        /// <summary>
        /// True only when exactly one cached single-row model has this URL and its favorite cell
        /// parses as true. With no cache, or no such model, it returns false. Success is always
        /// reported.
        /// </summary>
        public override bool IsFavorite( string navigateurl )
        {
            bool isfavorite = false;
            if( this.itemlist != null )
            {
                var item = this.itemlist.Where( x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_UrlItem].ToString() == navigateurl && bool.Parse( x.Model.Rows[0][Items_Col_IsFavorite].ToString() ) );
                isfavorite = item.Count() == 1;
            }
            this.issuccess = true;
            this.msg = string.Empty;
            
            return isfavorite;
        }

        /// <summary>
        /// Returns the first row of the one cached model with this URL. That is the same row object
        /// held in the cache, so changes to it show there too. Returns null when none or several
        /// match.
        /// </summary>
        public override DataRow GetItemRow( string navigateurl )
        {
            DataRow itemrow = null;
            if( this.itemlist != null )
            {
                var item = this.itemlist.Where( x => x.Model.Rows.Count == 1 && x.Model.Rows[0][Items_Col_UrlItem].ToString() == navigateurl );
                if( item.Count() == 1 )
                {
                    itemrow = item.ElementAt( 0 ).Model.Rows[0];
                }
            }
            this.issuccess = true;
            this.msg = string.Empty;

            return itemrow;
        }
        #endregion
    }
}

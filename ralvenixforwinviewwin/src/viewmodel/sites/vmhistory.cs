/*
 * Adapts the generic site view model to the browsing history, mapping search properties onto a
 * history items model and site details onto the shared forwin site config. Numeric properties
 * travel as strings: setters parse with int.TryParse and store null when parsing fails, and
 * getters return the empty string for null. Searches, inserts, updates and deletes each run one
 * items method and copy its IsSuccess and Msg into issuccess and msg. The items model's after
 * events are forwarded to the base class after hooks. Category children come straight from the
 * site config without a query.
 */
using System.Data;
using System.Web;
using ralvenix.forwin.view.win.model.database.history;
using ralvenix.forwin.view.win.model.xml.forwin;

namespace ralvenix.forwin.view.win.viewmodel.sites
{
    public class vmhistory : vmsites
    {
        private mdlhistoryitems items;
        protected mdlforwinsiteconfig siteconfig;

        /// <summary>
        /// The keyword maps to the item name selection of the history query.
        /// </summary>
        public override string Items_Keyword
        {
            get { return this.items.SelItemName; }
            set { this.items.SelItemName = value; }
        }

        public override string Items_Sort
        {
            get { return this.items.SelOrderBy; }
            set { this.items.SelOrderBy = value; }
        }

        /// <summary>
        /// Selects by site: "3" stores 3 and reads back "3", while "" or "abc" store null and read
        /// back as the empty string.
        /// </summary>
        public override string Items_NodeId
        {
            get
            {
                if( this.items.SelItemSite != null )
                {
                    return this.items.SelItemSite.Value.ToString();
                }
                return string.Empty;
            }
            set
            {
                int i = 0;
                if( int.TryParse( value, out i ) )
                {
                    this.items.SelItemSite = i;
                }
                else
                {
                    this.items.SelItemSite = null;
                }
            }
        }

        public override string Items_AndOr
        {
            get { return this.items.SelAndOr; }
            set { this.items.SelAndOr = value; }
        }

        /// <summary>
        /// Upper view count, parsed the same way, so a non-numeric value stores null rather than
        /// raising an error.
        /// </summary>
        public override string Items_ViewCountMax
        {
            get
            {
                if( this.items.SelViewCountMax != null )
                {
                    return this.items.SelViewCountMax.Value.ToString();
                }
                return string.Empty;
            }
            set
            {
                int i = 0;
                if( int.TryParse( value, out i ) )
                {
                    this.items.SelViewCountMax = i;
                }
                else
                {
                    this.items.SelViewCountMax = null;
                }
            }
        }

        /// <summary>
        /// Lower view count works like Items_ViewCountMax, e.g. "10" stores 10 and "" stores null.
        /// </summary>
        public override string Items_ViewCountMin
        {
            get
            {
                if( this.items.SelViewCountMin != null )
                {
                    return this.items.SelViewCountMin.Value.ToString();
                }
                return string.Empty;
            }
            set
            {
                int i = 0;
                if( int.TryParse( value, out i ) )
                {
                    this.items.SelViewCountMin = i;
                }
                else
                {
                    this.items.SelViewCountMin = null;
                }
            }
        }

        /// <summary>
        /// The Up values are set on the items model used by ExecInsertUpdate, ExecUpdate and
        /// ExecDelete; a non-numeric id is stored as null.
        /// </summary>
        public override string History_Id
        {
            get
            {
                if( this.items.UpId != null )
                {
                    return this.items.UpId.Value.ToString();
                }
                return string.Empty;
            }
            set
            {
                int i = 0;
                if( int.TryParse( value, out i ) )
                {
                    this.items.UpId = i;
                }
                else
                {
                    this.items.UpId = null;
                }
            }
        }

        public override string History_ItemSite
        {
            get
            {
                if( this.items.UpItemSite != null )
                {
                    return this.items.UpItemSite.Value.ToString();
                }
                return string.Empty;
            }
            set
            {
                int i = 0;
                if( int.TryParse( value, out i ) )
                {
                    this.items.UpItemSite = i;
                }
                else
                {
                    this.items.UpItemSite = null;
                }
            }
        }

        public override string History_ItemId
        {
            get { return this.items.UpItemId; }
            set { this.items.UpItemId = value; }
        }

        public override string History_ItemName
        {
            get { return this.items.UpItemName; }
            set { this.items.UpItemName = value; }
        }
        
        /// <summary>
        /// Sort values chosen in ucsearchsort reach SelOrderBy through Items_Sort.
        /// </summary>
        public override DataTable SiteSort
        {
            get { return this.siteconfig.History_SortList; }
        }
        
        public override DataTable SiteAndOr
        {
            get { return this.siteconfig.History_TypeList; }
        }

        public override string SiteName
        {
            get { return this.siteconfig.History_SiteName; }
        }

        public override string SiteCategoryRootId
        {
            get { return this.siteconfig.History_SiteRootCategoryId; }
        }

        public override string SiteImageIndex
        {
            get { return this.siteconfig.History_SiteImageIndex; }
        }

        public override int Items_TotalCount
        {
            get { return this.items.ResRowCount; }
        }

        public override string TooltipCategory
        {
            get { return this.siteconfig.History_TooltipCategory; }
        }
        
        public override string TooltipFilter
        {
            get { return this.siteconfig.History_TooltipFilter; }
        }
        
        public override string TooltipList
        {
            get { return this.siteconfig.History_TooltipList; }
        }
    
        #region vmhistory コンストラクタ
        public vmhistory()
            : base()
        {
        }
        #endregion

        #region vmhistory オーバーライド

        /// <summary>
        /// The site config is a shared singleton, so GetSiteConfig reloads that one shared object;
        /// it is loaded before the items model is created.
        /// </summary>
        protected override void initmdl()
        {
            //Configモデルの初期化
            this.siteconfig = mdlforwinsiteconfig.Instance;

            //Config情報を取得
            this.GetSiteConfig();

            this.items = new mdlhistoryitems();

            // Subscribed before any insert, update or delete can run, so the base after hooks fire
            // when the items model reports completion.
            this.items.ExecInsertAfter += this.items_ExecInsertAfter;
            this.items.ExecUpdateAfter += this.items_ExecUpdateAfter;
            this.items.ExecDeleteAfter += this.items_ExecDeleteAfter;
        }

        /// <summary>
        /// No query is run, so issuccess and msg keep their previous values.
        /// </summary>
        protected override DataTable getcategorychildren()
        {
            return this.siteconfig.CategoryChildren;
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

        /// <summary>
        /// The base step runs first, then a single insert-or-update call; the after hook arrives
        /// through ExecInsertAfter, not from here.
        /// </summary>
        protected override void addhistory()
        {
            base.addhistory();
            this.items.ExecInsertUpdate();
            this.issuccess = this.items.IsSuccess;
            this.msg = this.items.Msg;
        }

        /// <summary>
        /// Base step first, then the update; completion reaches uphistoryafter through
        /// ExecUpdateAfter.
        /// </summary>
        protected override void uphistory()
        {
            base.uphistory();
            this.items.ExecUpdate();
            this.issuccess = this.items.IsSuccess;
            this.msg = this.items.Msg;
        }

        /// <summary>
        /// Base step first, then the delete; completion reaches removehistoryafter through
        /// ExecDeleteAfter.
        /// </summary>
        protected override void removehistory()
        {
            base.removehistory();
            this.items.ExecDelete();
            this.issuccess = this.items.IsSuccess;
            this.msg = this.items.Msg;
        }

        /// <summary>
        /// Reloads the shared site config and reports its result as this view model's.
        /// </summary>
        protected override void getsiteconfig()
        {
            base.getsiteconfig();
            this.siteconfig.ExecSelect();
            this.issuccess = this.siteconfig.IsSuccess;
            this.msg = this.siteconfig.Msg;
        }

        /// <summary>
        /// Forwards the items model's insert completion to the base hook; sender is not used.
        /// </summary>
        private void items_ExecInsertAfter( object sender )
        {
            this.addhistoryafter();
        }

        private void items_ExecUpdateAfter( object sender )
        {
            this.uphistoryafter();
        }

        private void items_ExecDeleteAfter( object sender )
        {
            this.removehistoryafter();
        }
        #endregion
    }
}

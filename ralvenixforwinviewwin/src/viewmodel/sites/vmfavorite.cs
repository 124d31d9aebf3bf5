/*
 * Adapts a favorites store to the shared site view-model surface. String properties forward to
 * search fields (Sel*) and update fields (Up*) on an mdlfavoriteitems model, while labels and
 * lookup tables come from the shared mdlforwinsiteconfig singleton. initmdl creates both models,
 * so every accessor needs it to have run first. Each select, insert, update or delete calls the
 * model, then copies its IsSuccess and Msg into issuccess and msg for callers to read. The model's
 * after-insert, after-update and after-delete events are routed to the base class's matching after
 * hooks.
 */
using System.Data;
using ralvenix.forwin.view.win.model.database.favorite; 
using static ralvenix.forwin.view.win.model.mdlobject;
using ralvenix.forwin.view.win.model.xml.forwin;

namespace ralvenix.forwin.view.win.viewmodel.sites
{
    public class vmfavorite : vmsites
    {
        /// <summary>
        /// Stays null until initmdl assigns it, so any property read before then fails.
        /// </summary>
        private mdlfavoriteitems items = null;
        protected mdlforwinsiteconfig siteconfig = null;


        public override string Items_Keyword
        {
            get { return items.SelKeyword; }
            set { items.SelKeyword = value; }
        }

        public override string Items_Sort
        {
            get { return items.SelOrderBy; }
            set { items.SelOrderBy = value; }
        }

        public override string Items_NodeId
        {
            // A null site id reads as an empty string; for example, 5 reads as "5".
            get { return items.SelItemSite == null ? string.Empty : items.SelItemSite.Value.ToString(); }
            set
            {
                // Text that does not parse as an int clears the filter: "12" stores 12, while ""
                // or "abc" stores null.
                int i = 0;
                if (int.TryParse(value, out i))
                    items.SelItemSite = i;
                else
                    items.SelItemSite = null;
            }
        }

        public override string Items_AndOr
        {
            get { return items.SelAndOr; }
            set { items.SelAndOr = value; }
        }

        public override string Items_Title
        {
            get { return items.SelItemName; }
            set { items.SelItemName = value; }
        }

        public override string Items_Comment
        {
            get { return items.SelComment; }
            set { items.SelComment = value; }
        }

        public override string Favorite_Id
        {
            // The id of the favorite being updated or removed; null reads as an empty string.
            get { return items.UpId == null ? string.Empty : items.UpId.Value.ToString(); }
            set
            {
                // Same parsing as Items_NodeId: non-numeric text resets UpId to null.
                int i = 0;
                if (int.TryParse(value, out i))
                    items.UpId = i;
                else
                    items.UpId = null;
            }
        }

        public override string Favorite_ItemSite
        {
            get { return items.UpItemSite == null ? string.Empty : items.UpItemSite.Value.ToString(); }
            set
            {
                // Same parsing rule as Favorite_Id, applied to UpItemSite.
                int i = 0;
                if (int.TryParse(value, out i))
                    items.UpItemSite = i;
                else
                    items.UpItemSite = null;
            }
        }

        public override string Favorite_ItemId
        {
            get { return items.UpItemId; }
            set { items.UpItemId = value; }
        }

        public override string Favorite_ItemName
        {
            get { return items.UpItemName; }
            set { items.UpItemName = value; }
        }

        public override string Favorite_Comment
        {
            get { return items.UpComment; }
            set { items.UpComment = value; }
        }


        public override DataTable SiteSort
        {
            get { return siteconfig.Favorite_SortList; }
        }

        public override DataTable SiteAndOr
        {
            get { return siteconfig.Favorite_TypeList; }
        }

        public override string SiteName
        {
            get { return siteconfig.Favorite_SiteName; }
        }

        public override string SiteCategoryRootId
        {
            get { return siteconfig.Favorite_SiteRootCategoryId; }
        }

        public override string SiteImageIndex
        {
            get { return siteconfig.Favorite_SiteImageIndex; }
        }

        public override int Items_TotalCount
        {
            get { return this.items.ResRowCount; }
        }

        public override string TooltipCategory
        {
            get { return siteconfig.Favorite_TooltipCategory; }
        }

        public override string TooltipFilter
        {
            get { return siteconfig.Favorite_TooltipFilter; }
        }

        public override string TooltipList
        {
            get { return siteconfig.Favorite_TooltipList; }
        }


        public vmfavorite() : base() { }


        protected override void initmdl()
        {
            // Assigned before GetSiteConfig because the getsiteconfig override below reads this
            // field.
            siteconfig = mdlforwinsiteconfig.Instance;
            this.GetSiteConfig();

            // Created after the config load, so issuccess and msg still hold the config result
            // until the first items call.
            items = new mdlfavoriteitems();
            // Subscribed once per model instance, so each completed write raises the base hook
            // once.
            items.ExecInsertAfter += new ExecEventHandler(items_ExecInsertAfter);
            items.ExecUpdateAfter += new ExecEventHandler(items_ExecUpdateAfter);
            items.ExecDeleteAfter += new ExecEventHandler(items_ExecDeleteAfter);
        }

        protected override DataTable getcategorychildren()
        {
            // Reads cached config data without querying, so issuccess and msg keep their previous
            // values.
            return this.siteconfig.CategoryChildren;
        }

        protected override DataTable getitems()
        {
            // Uses whatever Sel* criteria were last set through the Items_ properties.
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

        protected override void addfavorite()
        {
            // The base step runs before the insert, which uses the Up* fields set through the
            // Favorite_ properties.
            base.addfavorite();
            items.ExecInsert();
            this.issuccess = this.items.IsSuccess;
            this.msg = this.items.Msg;
        }

        protected override void upfavorite()
        {
            base.upfavorite();
            items.ExecUpdate();
            this.issuccess = this.items.IsSuccess;
            this.msg = this.items.Msg;
        }

        protected override void removefavorite()
        {
            base.removefavorite();
            items.ExecDelete();
            this.issuccess = this.items.IsSuccess;
            this.msg = this.items.Msg;
        }


        protected override void getsiteconfig()
        {
            base.getsiteconfig();
            // Reloads the singleton in place, so every holder of mdlforwinsiteconfig.Instance sees
            // the new data.
            this.siteconfig.ExecSelect();
            this.issuccess = this.siteconfig.IsSuccess;
            this.msg = this.siteconfig.Msg;
        }


        /// <summary>
        /// Raised by the model after an insert and forwarded to the base hook.
        /// </summary>
        private void items_ExecInsertAfter(object sender)
        {
            this.addfavoriteafter();
        }

        private void items_ExecUpdateAfter(object sender)
        {
            this.upfavoriteafter();
        }

        private void items_ExecDeleteAfter(object sender)
        {
            this.removefavoriteafter();
        }

    }
}

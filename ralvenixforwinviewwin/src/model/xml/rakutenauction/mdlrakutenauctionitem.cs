/*
 * Builds a one-row table describing a single auction item from the item code and name kept in the
 * request dictionary. execselect first queries the favorites model, filtered by the item code and
 * by the numeric site id from the site config. It then adds the item columns and fills one row
 * with the code, name, item page URL, site id, favorite flag and id, and a history flag that is
 * always true. Any exception sets issuccess to false and puts the exception text in msg.
 */
using System;
using System.Data;
using System.Web;

namespace ralvenix.forwin.view.win.model.xml.rakutenauction
{
    public class mdlrakutenauctionitem : mdlrakutenauction
    {
        protected mdlrakutenauctionsiteconfig siteconfig;

        /// <summary>
        /// Reads return the empty string when no code has been set. A write equal to the stored
        /// value returns early, so only a real change raises IsChangeSelect.
        /// </summary>
        public string SelItemCode
        {
            get
            {
                if( this.apirequests.ContainsKey( Req_ItemCode ) )
                {
                    return this.apirequests[Req_ItemCode];
                }
                return string.Empty;
            }
            set
            {
                if( this.apirequests.ContainsKey( Req_ItemCode ) && this.apirequests[Req_ItemCode] == value )
                    return;

                this.IsChangeSelect = true;
                this.apirequests[Req_ItemCode] = value;
            }
        }
        
        /// <summary>
        /// Backed by the keyword request entry, with the same empty default and change check as
        /// SelItemCode.
        /// </summary>
        public string SelItemName
        {
            get
            {
                if( this.apirequests.ContainsKey( Req_Keyword ) )
                {
                    return this.apirequests[Req_Keyword];
                }
                return string.Empty;
            }
            set
            {
                if( this.apirequests.ContainsKey( Req_Keyword ) && this.apirequests[Req_Keyword] == value )
                    return;

                this.IsChangeSelect = true;
                this.apirequests[Req_Keyword] = value;
            }
        }

        protected ralvenix.forwin.view.win.model.database.favorite.mdlfavoriteitems favorites = new model.database.favorite.mdlfavoriteitems();

        public mdlrakutenauctionitem( mdlrakutenauctionsiteconfig sc )
        {
            this.siteconfig = sc;
        }

        protected override void execselect()
        {
            if( this.siteconfig != null )
            {
                // Cleared before parsing, so a non-numeric SiteID leaves the favorite lookup with
                // no site id instead of a stale one.
                this.favorites.SelItemSite = null;
                int intsiteid = 0;
                if( int.TryParse( this.siteconfig.SiteID, out intsiteid ) )
                {
                    this.favorites.SelItemSite = intsiteid;
                }

                this.favorites.SelItemId = this.SelItemCode;
            }
            // Runs even without a site config, in which case the favorite filters keep whatever
            // values they already held.
            this.favorites.ExecSelect();

            try
            {
                this.model.Columns.Add( Items_Col_ItemId );
                this.model.Columns.Add( Items_Col_Name );
                this.model.Columns.Add( Items_Col_UrlItem );
                this.model.Columns.Add(Items_Col_SiteId);
                this.model.Columns.Add( new DataColumn( Items_Col_IsFavorite, typeof( bool ) ) );
                this.model.Columns.Add( Items_Col_FavoriteId );
                this.model.Columns.Add( new DataColumn( Items_Col_IsHistory, typeof( bool ) ) );
                this.model.Columns.Add( Items_Col_HistoryId );
                DataRow dr = this.model.NewRow();
                dr[Items_Col_ItemId] = this.SelItemCode;
                dr[Items_Col_Name] = this.SelItemName;

                if( this.siteconfig != null )
                {
                    // The item URL is the config's item page prefix followed by the URL-encoded
                    // code; without a config the cell stays empty.
                    dr[Items_Col_UrlItem] = this.siteconfig.PageItem + HttpUtility.UrlEncode( this.SelItemCode );
                }
                dr[Items_Col_SiteId] = this.favorites.SelItemSite;

                // Exactly one favorite row marks the item as a favorite and copies its id. Zero or
                // several rows mean not a favorite and leave the id cell unset.
                if( this.favorites.Model.Rows.Count == 1 )
                {
                    dr[Items_Col_IsFavorite] = true;
                    dr[Items_Col_FavoriteId] = this.favorites.Model.Rows[0][Items_Col_FavoriteId];
                }
                else
                {
                    dr[Items_Col_IsFavorite] = false;
                }
                dr[Items_Col_IsHistory] = true;

                this.model.Rows.Add( dr );

                this.issuccess = true;
            }
            catch( Exception ex )
            {
                this.issuccess = false;
                this.msg = "データの生成に失敗しました。" + ex.Message;
            }
        }
    }
}

/*
 * Builds a one-row table for a single item from the selected id and title, and marks whether that
 * item is already a favourite. The constructor keeps a site config, which supplies the site id and
 * the item page URL. execselect filters a favourites model by that site and the item id, runs its
 * query and copies the result into the row. No base select is invoked, so the row reflects only
 * the values set on this object and the favourites lookup.
 */
using System;
using System.Data;

using System.Web;

using PrivateSolution3.Utility;
using PrivateSolution3.Data;

using ralvenix.forwin.view.win.model.database.favorite;

namespace ralvenix.forwin.view.win.model.xml.amazonjp
{
	public class mdlamazonjpitem : mdlamazonjp
	{
        /// <summary>
        /// May be null, in which case execselect skips the site filter and leaves the URL column
        /// empty.
        /// </summary>
        protected mdlamazonjpsiteconfig siteconfig = null;

        #region プロパティ他
        public string SelItemId
        {
            get
            {
                if (apirequests.ContainsKey(Req_ILItemId))
                {
                    return apirequests[Req_ILItemId];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_ILItemId) && apirequests[Req_ILItemId] == value) { return; } 
                IsChangeSelect = true;
                apirequests[Req_ILItemId] = value;
            }
        }

        public string SelTitle
        {
            get
            {
                if (apirequests.ContainsKey(Req_ISTitle))
                {
                    return apirequests[Req_ISTitle];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_ISTitle) && apirequests[Req_ISTitle] == value) { return; } 
                IsChangeSelect = true;
                apirequests[Req_ISTitle] = value;
            }
        }
        #endregion

        /// <summary>
        /// Separate favourites model, queried on each execselect to fill the favourite columns.
        /// </summary>
        protected mdlfavoriteitems favorites = new mdlfavoriteitems();

        public mdlamazonjpitem(mdlamazonjpsiteconfig sc)
            : base()
        {
            siteconfig = sc;
        }

        protected override void execselect()
        {
            if (siteconfig != null)
            {
                // Cleared first so that a non-numeric SiteID leaves the site filter null instead
                // of keeping a value from an earlier call.
                favorites.SelItemSite = null;
                int siteid = 0;
                if (int.TryParse(siteconfig.SiteID, out siteid))
                {
                    favorites.SelItemSite = siteid;
                }

                favorites.SelItemId = SelItemId;
            }

            // Runs even without a site config; the favourites filters are then whatever was set on
            // it before.
            favorites.ExecSelect();

            try
            {
                model.Columns.Add(Items_Col_ItemId);
                model.Columns.Add(Items_Col_Name);
                model.Columns.Add(Items_Col_UrlItem);
                model.Columns.Add(Items_Col_SiteId);
                model.Columns.Add(new DataColumn(Items_Col_IsFavorite, typeof(bool)));
                model.Columns.Add(Items_Col_FavoriteId);
                model.Columns.Add(new DataColumn(Items_Col_IsHistory, typeof(bool)));
                model.Columns.Add(Items_Col_HistoryId);

                DataRow row = model.NewRow();

                row[Items_Col_ItemId] = SelItemId;
                row[Items_Col_Name] = this.SelTitle;
                // The id is URL-encoded before being appended to the item page prefix; for
                // example, an id "a b" becomes "a+b".
                if (siteconfig != null)
                { row[Items_Col_UrlItem] = siteconfig.PageItem + HttpUtility.UrlEncode(SelItemId); }
                row[Items_Col_SiteId] = favorites.SelItemSite;

                // Only exactly one matching favourite counts. Zero or several matches leave
                // IsFavorite false and FavoriteId unset.
                if (favorites.Model.Rows.Count == 1)
                {
                    row[Items_Col_IsFavorite] = true;
                    row[Items_Col_FavoriteId] = favorites.Model.Rows[0][Items_Col_FavoriteId]; 
                }
                else
                {
                    row[Items_Col_IsFavorite] = false;
                }

                //履歴に突っ込むなら、trueな
                row[Items_Col_IsHistory] = true;

                model.Rows.Add(row);

                // Success is set explicitly here, since no base select runs to set it.
                issuccess = true;
            }
            catch (Exception ex)
            {
                // Any column or row error marks the select as failed and appends the exception
                // text to the message.
                issuccess = false;
                msg = "データの生成に失敗しました。" + ex.Message;
            }
        }
        
    }

}

/*
 * Builds a one-row display table for a single selected item from the request values alone; this
 * select step parses no response. The item code and keyword live in the shared apirequests
 * dictionary. execselect narrows the favorites lookup to the configured site and item code and
 * runs it. It then adds the display columns and fills the row, marking it a favorite only when the
 * lookup returns exactly one row. Any failure while building the table sets issuccess to false and
 * puts the exception text into msg.
 */
using System;
using System.Xml.XPath;
using PrivateSolution3.Utility;

namespace ralvenix.forwin.view.win.model.xml.rakuten
{
    /// <summary>
    /// RakutenItemXml3モデル（商品一覧検索）
    /// </summary>
    public class mdlrakutenitem : mdlrakuten
    {
        #region プロパティ
        #region Requestパラメータ
        /// <summary>
        /// The item code is kept in apirequests under Req_ItemCode, and an absent key reads as an
        /// empty string. The setter returns early on an unchanged value, so only a real change
        /// raises IsChangeSelect. A first assignment, even of an empty string, counts as a change.
        /// </summary>
        public string SelItemCode
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_ItemCode))
                {
                    return this.apirequests[Req_ItemCode];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_ItemCode) && this.apirequests[Req_ItemCode] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                this.apirequests[Req_ItemCode] = value;
            }
        }
        /// <summary>
        /// Works like SelItemCode but is stored under Req_Keyword; its value becomes the row's name
        /// column.
        /// </summary>
        public string SelItemName
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_Keyword))
                {
                    return this.apirequests[Req_Keyword];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_Keyword) && this.apirequests[Req_Keyword] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                this.apirequests[Req_Keyword] = value;
            }
        }
        #endregion
        #endregion

        protected mdlrakutensiteconfig siteconfig;
        protected ralvenix.forwin.view.win.model.database.favorite.mdlfavoriteitems favorites = new ralvenix.forwin.view.win.model.database.favorite.mdlfavoriteitems();

        /// <summary>
        /// The site config may be null; execselect then skips the site and item filter and leaves
        /// the item URL unset.
        /// </summary>
        public mdlrakutenitem(mdlrakutensiteconfig sc)
        {
            this.siteconfig = sc;
        }


        protected override void execselect()
        {
            if (siteconfig != null)
            {
                // The site filter is cleared first, so a SiteID that does not parse as an integer
                // leaves it null instead of failing or keeping an older site id.
                favorites.SelItemSite = null;
                int siteid = 0;
                if (int.TryParse(siteconfig.SiteID, out siteid))
                {
                    favorites.SelItemSite = siteid;
                }
                favorites.SelItemId = SelItemCode;
            }

            // お気に入り取得
            favorites.ExecSelect();

            // 表示用テーブルを生成
            try
            {
                #region 表示用カラムの生成
                // お気に入りテーブルに合わせてカラムを生成
                this.model.Columns.Add(Items_Col_ItemId);
                this.model.Columns.Add(Items_Col_Name);
                this.model.Columns.Add(Items_Col_UrlItem);
                this.model.Columns.Add(Items_Col_SiteId);
                this.model.Columns.Add(Items_Col_IsFavorite, typeof(bool));
                this.model.Columns.Add(Items_Col_FavoriteId);
                this.model.Columns.Add(Items_Col_IsHistory, typeof(bool));
                this.model.Columns.Add(Items_Col_HistoryId);
                #endregion

                System.Data.DataRow newrow = this.model.NewRow();
                newrow[Items_Col_ItemId] = SelItemCode;
                newrow[Items_Col_Name] = SelItemName;
                #region 表示用カラムに編集用の内容を設定
                if (siteconfig != null)
                {
                    // The URL is the site's item page prefix followed by the URL-encoded item
                    // code; for example, the code "ab c" is appended as "ab+c".
                    newrow[Items_Col_UrlItem] = siteconfig.PageItem + System.Web.HttpUtility.UrlEncode(SelItemCode);
                }
                newrow[Items_Col_SiteId] = favorites.SelItemSite;
                #endregion
                // Zero or several matching favorites both leave the row unmarked; only a single
                // match copies its favorite id into the row.
                if (favorites.Model.Rows.Count == 1)
                {
                    newrow[Items_Col_IsFavorite] = true;
                    newrow[Items_Col_FavoriteId] = favorites.Model.Rows[0][Items_Col_FavoriteId];
                }
                else
                {
                    newrow[Items_Col_IsFavorite] = false;
                }
                // The history flag is set true unconditionally for this single-item row.
                newrow[Items_Col_IsHistory] = true;

                this.model.Rows.Add(newrow);

                this.issuccess = true;
            }
            catch (System.Exception e)
            {
                this.issuccess = false;
                this.msg = "データの生成に失敗しました。" + e.Message;
            }
        }
    }
}

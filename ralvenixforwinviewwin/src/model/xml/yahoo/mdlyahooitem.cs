/*
 * Produces a one-row item table for a single item whose code and name are already known, without
 * querying the remote API. Its select hook passes the site id and item code to an mdlfavoriteitems
 * model, runs that model's select, and then builds the row locally. The site configuration given
 * to the constructor supplies the site id and the page address prefix for the item link. Callers
 * set SelItemCode and SelItemName and then call ExecSelect; the row shows whether the item is a
 * favourite and always flags it as history.
 */
using System;
using ralvenix.forwin.view.win.model.database;

namespace ralvenix.forwin.view.win.model.xml.yahoo
{
    public class mdlyahooitem : ralvenix.forwin.view.win.model.xml.yahoo.mdlyahoo
    {
        #region プロパティ

        /// <summary>
        /// [ビジネスロジッククラス向け]選択IDプロパティ
        /// </summary>
        public string SelItemCode
        {
            set
            {
                if (apirequests.ContainsKey(Req_ItemCode) && apirequests[Req_ItemCode] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_ItemCode] = value;
            }
            get
            {
                if (apirequests.ContainsKey(Req_ItemCode))
                {
                    return apirequests[Req_ItemCode];
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// [ビジネスロジッククラス向け]選択商品名プロパティ
        /// </summary>
        public string SelItemName
        {
            set
            {
                // The item name is stored under the query key, so a name change opens the select
                // gate just as a code change does.
                if (apirequests.ContainsKey(Req_Query) && apirequests[Req_Query] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_Query] = value;
            }
            get
            {
                if (apirequests.ContainsKey(Req_Query))
                {
                    return apirequests[Req_Query];
                }
                return String.Empty;
            }
        }
        #endregion

        #region メンバ変数

        protected ralvenix.forwin.view.win.model.xml.yahoo.mdlyahoositeconfig siteconfig;
        /// <summary>
        /// Created by a field initializer, which runs before the base constructor's init, and
        /// reused for every select of this item model.
        /// </summary>
        protected model.database.favorite.mdlfavoriteitems favorites = new database.favorite.mdlfavoriteitems();
        #endregion

        #region コンストラクタ
        /// <summary>
        /// sc may be null; execselect then skips the site id, the favourite parameters and the item
        /// link.
        /// </summary>
        public mdlyahooitem(ralvenix.forwin.view.win.model.xml.yahoo.mdlyahoositeconfig sc)
        {
            this.siteconfig = sc;
        }

        #endregion

        #region ライフサイクルフック

        /// <summary>
        /// モデル行生成本体、オーバーライド
        /// </summary>
        protected override void execselect()
        {
            // Does not call the base hook, so no HTTP request is made; the row comes only from the
            // Sel properties, the site config and the favourites lookup.
            if (siteconfig != null)
            {
                // Reset first so that a SiteID that is not an integer leaves the site null rather
                // than the previous item's value.
                favorites.SelItemSite = default(int?);
                int i = 0;
                if (Int32.TryParse(siteconfig.SiteID, out i))
                {
                    favorites.SelItemSite = i;
                }
                favorites.SelItemId = SelItemCode;
            }
            // Runs even with no site config, using whatever parameters the favourites model
            // already holds.
            favorites.ExecSelect();

            /*
             * 楽天と違う点はアイテムコードとなる
             * アイテムのIDを取得できず、モデル行に出力ができない
             * ここでは修正を行なって行を作成する
             */
            try
            {
                // Columns can be added without clashing because ExecSelect's initmodel hands this
                // hook a new empty table; untyped columns default to string.
                this.model.Columns.Add(Items_Col_ItemId);
                this.model.Columns.Add(Items_Col_Name);
                this.model.Columns.Add(Items_Col_UrlItem);
                this.model.Columns.Add(Items_Col_SiteId);
                this.model.Columns.Add(new System.Data.DataColumn(Items_Col_IsFavorite, typeof(bool)));
                this.model.Columns.Add(Items_Col_FavoriteId);
                this.model.Columns.Add(new System.Data.DataColumn(Items_Col_IsHistory, typeof(bool)));
                this.model.Columns.Add(Items_Col_HistoryId);

                System.Data.DataRow newdr = this.model.NewRow();
                //モデルへ情報をセットする
                newdr[Items_Col_ItemId] = SelItemCode;
                newdr[Items_Col_Name] = SelItemName;
                if (siteconfig != null)
                {
                    // For example, a PageItem of P/ and the code a b give P/a+b.
                    newdr[Items_Col_UrlItem] = siteconfig.PageItem + System.Web.HttpUtility.UrlEncode(SelItemCode);
                }
                newdr[Items_Col_SiteId] = favorites.SelItemSite;
                // Exactly one matching row marks a favourite; zero or several rows both count as
                // not a favourite and leave FavoriteId empty.
                if (favorites.Model.Rows.Count == 1)
                {
                    newdr[Items_Col_IsFavorite] = true;
                    newdr[Items_Col_FavoriteId] = favorites.Model.Rows[0][Items_Col_FavoriteId];
                }
                else
                {
                    newdr[Items_Col_IsFavorite] = false;
                }
                // Always true here, while HistoryId is never filled.
                newdr[Items_Col_IsHistory] = true;
                this.model.Rows.Add(newdr);

                // Success is set directly, since this hook never calls execselectvalidation.
                issuccess = true;
            }
            catch (System.Exception ex)
            {
                // Any failure while building the row ends here, including a favourites table
                // without a favoriteid column.
                issuccess = false;
                msg = "データの生成に失敗しました。" + ex.Message;
            }
        }

        #endregion
    }
}

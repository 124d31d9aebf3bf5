/*
 * Builds a one-row result for a single auction item from its own request parameters, the site
 * configuration and a lookup in the favorites database. The auction ID and item name live in the
 * shared apirequests dictionary, and their setters raise IsChangeSelect only on a real change.
 * execselect sets the favorites filters from the site configuration and queries favorites. It then
 * fills a row whose favorite flag depends on that query and whose history flag is always true.
 */
using System;
using System.Web;
using ralvenix.forwin.view.win.model.database.favorite;

namespace ralvenix.forwin.view.win.model.xml.yahooauction
{
    /// <summary>
    /// Yahooオークション 検索モデル
    /// </summary>
    /// <remarks>
    /// 作成：2010/09/04
    /// </remarks>
    public class mdlyahooauctionitem : mdlyahooauction
    {
        /// <summary>
        /// サイト個別設定を保持
        /// </summary>
        protected mdlyahooauctionsiteconfig siteconfig;
        /// <summary>
        /// アイテムID
        /// </summary>
        /// <remarks>
        /// 取得、設定時にはアクセスキーへreturnする。
        /// </remarks>
        /// <returns>
        /// 取得する値。
        /// </returns>
        public string SelAuctionID
        {
            get
            {
                // A key that was never set reads as an empty string rather than throwing.
                if (apirequests.ContainsKey(Req_AuctionID))
                {
                    return apirequests[Req_AuctionID];

                }
                return string.Empty;
            }
            set
            {
                // An absent key always counts as a change: setting "" on a fresh model raises the
                // flag and stores the key, after which a second "" returns early.
                if (apirequests.ContainsKey(Req_AuctionID) && apirequests[Req_AuctionID] == value)
                {
                    return;
                }
                this.IsChangeSelect = true;
                apirequests[Req_AuctionID] = value;
            }
        }
        /// <summary>
        /// アイテム名
        /// </summary>
        /// <remarks>
        /// 取得、設定時にはアクセスキーへreturnする。
        /// </remarks>
        /// <returns>
        /// 取得する値。
        /// </returns>
        public string SelItemName
        {
            get
            {
                if (apirequests.ContainsKey(Req_Query))
                {
                    return apirequests[Req_Query];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_Query) && apirequests[Req_Query] == value)
                {
                    return;
                }
                this.IsChangeSelect = true;
                apirequests[Req_Query] = value;
            }
        }
        /// <summary>
        /// お気に入りデータベース
        /// </summary>
        protected mdlfavoriteitems favorites = new mdlfavoriteitems();
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sc">サイト個別設定</param>
        public mdlyahooauctionitem(mdlyahooauctionsiteconfig sc)
        {
            this.siteconfig = sc;
        }
        /// <summary>
        /// Yahooオークション 個別問合せ処理
        /// </summary>
        /// <remarks>
        /// 作成：2010/09/04
        /// </remarks>
        protected override void execselect()
        {
            //============================================================
            //取得処理に入る前に初期化（2010/09/04）
            //============================================================

            if (siteconfig != null)
            {
                //============================================================
                //2010/09/21 お気に入りデータベース設定
                //============================================================
                favorites.SelItemSite = null;
                // SiteID "3" gives site 3; a non-numeric SiteID such as "x" fails TryParse and
                // leaves SelItemSite at the null set just above.
                int i = 0;
                if (int.TryParse(siteconfig.SiteID, out i))
                {
                    favorites.SelItemSite = i;
                }
                // These filters are set only when siteconfig exists; the favorites query below
                // runs either way, using whatever filters favorites already holds.
                favorites.SelItemId = SelAuctionID;
            }
            //============================================================
            //お気に入り問い合わせ 作成：2010/09/24
            //============================================================
            favorites.ExecSelect();

            //============================================================
            //取得成功時にデータテーブルを生成
            //============================================================
            try
            {
                // Columns are added before the row is created so NewRow has every field; the two
                // flag columns are typed bool and the rest default to string.
                this.model.Columns.Add(mdlyahooauction.Items_Col_ItemId);
                this.model.Columns.Add(mdlyahooauction.Items_Col_Name);
                this.model.Columns.Add(mdlyahooauction.Items_Col_UrlItem);
                //お気に入り用フィールドサイト
                this.model.Columns.Add(Items_Col_SiteId);
                //お気に入り登録否否管理フィールド
                this.model.Columns.Add(new System.Data.DataColumn(mdlyahooauction.Items_Col_IsFavorite, typeof(bool)));
                //お気に入り登録フィールド
                this.model.Columns.Add(mdlyahooauction.Items_Col_FavoriteId);
                //表示履歴登録否否管理フィールド
                this.model.Columns.Add(new System.Data.DataColumn(mdlyahooauction.Items_Col_IsHistory, typeof(bool)));
                //表示履歴登録フィールド
                this.model.Columns.Add(mdlyahooauction.Items_Col_HistoryId);
                //行生成
                System.Data.DataRow dr = this.model.NewRow();
                //商品ID
                dr[Items_Col_ItemId] = SelAuctionID;
                //商品名
                dr[Items_Col_Name] = SelItemName;

                // Without siteconfig the URL column is left empty; otherwise the encoded ID is
                // appended, so "a b" becomes "a+b".
                if (siteconfig != null)
                {
                    //商品URL
                    dr[Items_Col_UrlItem] = siteconfig.PageItem + HttpUtility.UrlEncode(SelAuctionID);
                }
                dr[Items_Col_SiteId] = favorites.SelItemSite;
                //お気に入りフラグ・お気に入りIDを設定
                //お気に入り登録済み
                if (favorites.Model.Rows.Count == 1)
                {
                    // Exactly one match marks the item as a favorite and copies its favorite ID;
                    // zero or several matches fall to the else branch.
                    dr[Items_Col_IsFavorite] = true;
                    dr[Items_Col_FavoriteId] = favorites.Model.Rows[0][Items_Col_FavoriteId];
                }
                //お気に入り未登録
                else
                {
                    // The FavoriteId field is left unset in this case.
                    dr[Items_Col_IsFavorite] = false;
                }
                //常に表示履歴に登録する
                dr[Items_Col_IsHistory] = true;
                this.model.Rows.Add(dr);
                // Success is reported only after the row is in the model.
                issuccess = true;
            }
            catch (Exception ex)
            {
                // Any exception while building the columns or the row ends here, with the
                // exception message appended to the failure text.
                issuccess = false;
                msg = "データの生成に失敗しました。" + ex.Message;
                return;
            }
        }
    }
}

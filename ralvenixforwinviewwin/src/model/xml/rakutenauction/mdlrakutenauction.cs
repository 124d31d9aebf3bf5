/*
 * Holds the request parameter names and response element names that the auction XML models share,
 * and points the inherited API endpoint at a relay service. Request values live in the inherited
 * apirequests map, keyed by the Req_ names. The two properties read from that map and write to it:
 * a missing key reads as an empty string, and IsChangeSelect is raised only when a write stores a
 * different value. The items subclass calls this initapidata through base first, so the endpoint
 * is in place before it sets its own operation value.
 */
using System.Web;
using System.Windows.Forms;

namespace ralvenix.forwin.view.win.model.xml.rakutenauction
{
    /// <summary>
    /// 楽天オークションのXMLデータモデルの基底クラス。
    /// </summary>
    public abstract class mdlrakutenauction : mdlxml
    {
        #region 定数

        // APIのリクエストパラメータ

        protected const string Req_Operation = "ReqOperation";

        /// <summary>
        /// The Req_Operation values choose which search the relay runs. The items subclass sets the
        /// item search value in its own initapidata.
        /// </summary>
        protected const string Req_Operation_val_AuctionGenreSearch = "AuctionGenreSearch";

        protected const string Req_Operation_val_AuctionItemSearch = "AuctionItemSearch";

        protected const string Req_AuctionGenreId = "ReqAuctionGenreId";

        protected const string Req_AnonymityFlag = "ReqAnonymityFlag";

        protected const string Req_BidStatus = "ReqBidStatus";

        protected const string Req_BlowFlag = "ReqBlowFlag";

        protected const string Req_ClosedFlag = "ReqClosedFlag";

        protected const string Req_Hits = "ReqHits";

        protected const string Req_ImageFlag = "ReqImageFlag";

        protected const string Req_ItemType = "ReqItemType";

        /// <summary>
        /// Req_ItemType can hold several item-type codes in one string joined by this separator,
        /// for example "1,3". The items subclass splits the string and rebuilds it with this
        /// separator when single codes are switched on or off.
        /// </summary>
        protected const string Req_ItemType_separator = ",";

        protected const string Req_ItemType_val_1 = "1";

        protected const string Req_ItemType_val_2 = "2";

        protected const string Req_ItemType_val_3 = "3";

        protected const string Req_Keyword = "ReqKeyword";

        protected const string Req_MaxBlowPrice = "ReqMaxBlowPrice";

        protected const string Req_MaxItemPrice = "ReqMaxItemPrice";

        protected const string Req_MinBlowPrice = "ReqMinBlowPrice";

        protected const string Req_MinItemPrice = "ReqMinItemPrice";

        protected const string Req_NewFlag = "ReqNewFlag";

        protected const string Req_NgKeyword = "ReqNgKeyword";

        protected const string Req_OrFlag = "ReqOrFlag";

        protected const string Req_Page = "ReqPage";

        protected const string Req_PostageFreeFlag = "ReqPostageFreeFlag";

        protected const string Req_Sort = "ReqSort";

        protected const string Req_Y1StartFlag = "ReqY1StartFlag";

        protected const string Req_ItemCode = "ReqItemCode";

        #region 応答系パラメータ

        protected const string Res_rakutenauctionmst = "rakutenauctionmst";

        /// <summary>
        /// The response readers take the XML namespace from the first child element under Body at
        /// the document root. They then look up namespaced descendants such as the item search
        /// element with that namespace.
        /// </summary>
        protected const string Res_Body = "Body";

        #region 商品ジャンル検索系パラメータ

        protected const string Res_AuctionGenresearch = "AuctionGenreSearch";

        protected const string Res_Child = "child";

        protected const string Res_AuctionGenreId = "auctionGenreId";

        protected const string Res_AuctionGenreName = "auctionGenreName";

        #endregion

        #region 商品検索系パラメータ

        protected const string Res_AuctionItemSearch = "AuctionItemSearch";

        protected const string Res_PageCount = "pageCount";

        protected const string Res_Count = "count";

        protected const string Res_rakutenauctionorflaglist = "rakutenauctionorflaglist";

        protected const string Res_rakutenauctionnewflaglist = "rakutenauctionnewflaglist";

        protected const string Res_rakutenauctionbidstatuslist = "rakutenauctionbidstatuslist";

        protected const string Res_rakutenauctionsortlist = "rakutenauctionsortlist";

        protected const string Res_Items = "Items";

        protected const string Res_Item = "Item";

        protected const string Res_ItemName = "itemName";

        protected const string Res_Catchcopy = "catchcopy";

        protected const string Res_ItemCode = "itemCode";

        protected const string Res_ItemPrice = "itemPrice";

        protected const string Res_MinPrice = "minPrice";

        protected const string Res_ItemCaption = "itemCaption";

        protected const string Res_AffiliateUrl = "affiliateUrl";

        protected const string Res_ImageFlag = "imageFlag";

        protected const string Res_MediumImageUrl = "mediumImageUrl";

        protected const string Res_BlowFlag = "blowFlag";

        protected const string Res_BlowPrice = "blowPrice";

        protected const string Res_ResultFlag = "resultFlag";

        protected const string Res_BidCount = "bidCount";

        protected const string Res_TaxFlag = "taxFlag";

        protected const string Res_PostageFlag = "postageFlag";

        protected const string Res_DeliveryType = "deliveryType";

        protected const string Res_CreditCardFlag = "creditCardFlag";

        protected const string Res_StartTime = "startTime";

        protected const string Res_EndTime = "endTime";

        protected const string Res_ShopName = "shopName";

        protected const string Res_ShopStatusFlag = "shopStatusFlag";

        #endregion

        protected const string Res_SearchWordCost = "searchwordcost";

        protected const string Res_ = "aaa";

        #endregion

        #endregion

        #region プロパティ

        /// <summary>
        /// SelOperation is protected, so only subclasses choose the operation. Assigning the value
        /// already stored returns early and leaves IsChangeSelect as it was. Assigning an empty
        /// string while the key is missing still stores it and raises the flag, because the early
        /// return needs the key to be present.
        /// </summary>
        protected string SelOperation { get { if (apirequests.ContainsKey(Req_Operation)) { return apirequests[Req_Operation]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_Operation) && apirequests[Req_Operation] == value) { return; } IsChangeSelect = true; apirequests[Req_Operation] = value; } }

        /// <summary>
        /// SelGenreId follows the same read and write rules as SelOperation but is public, so
        /// callers can narrow the search by genre. A missing key and an empty value both read back
        /// as an empty string.
        /// </summary>
        public string SelGenreId { get { if (apirequests.ContainsKey(Req_AuctionGenreId)) { return apirequests[Req_AuctionGenreId]; } return string.Empty; } set { if (apirequests.ContainsKey(Req_AuctionGenreId) && apirequests[Req_AuctionGenreId] == value) { return; } IsChangeSelect = true; apirequests[Req_AuctionGenreId] = value; } }

        #endregion


        #region コンストラクタ、デストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public mdlrakutenauction()
        {
        }

        #endregion


        #region 実装メソッド

        /// <summary>
        /// Runs the base setup first and then assigns apiurl. Because of that order, any URL the
        /// base sets is replaced by the relay endpoint.
        /// </summary>
        protected override void initapidata()
        {
            base.initapidata();
            apiurl = "http://www.relay-api.example/rakutenauction/api2.aspx";
        }

        #endregion
    }
}

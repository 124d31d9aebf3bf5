/*
 * Acts as the shared base for auction search models. It fixes the endpoint and names the
 * dictionary keys that hold request values, plus the XML element and attribute names read from
 * responses. Subclasses pick the call through the protected SelOperation using one of the
 * Req_Operation_val values, and can narrow by category through SelCategory. Both properties store
 * into the inherited apirequests dictionary and raise IsChangeSelect only when the stored value
 * actually changes.
 */
using PrivateSolution3.Utility;

namespace ralvenix.forwin.view.win.model.xml.yahooauction
{
    /// <summary>
    /// YahooAuctionItemsXml2モデル（商品一覧検索）
    /// </summary>
    public abstract class mdlyahooauction : mdlxml
    {
        #region リクエスト、レスポンスパラメータ
        #region リクエスト名称
        /// <summary>
        /// Request names are the keys used in the apirequests dictionary, as SelOperation and
        /// SelCategory show; this class itself only stores values under them.
        /// </summary>
        protected const string Req_Operation = "ReqOperation";
        /// <summary>
        /// These four operation values are the choices this class names for SelOperation.
        /// </summary>
        protected const string Req_Operation_val_CategoryTree = "CategoryTree";
        protected const string Req_Operation_val_Search = "Search";
        protected const string Req_Operation_val_CategoryLeaf = "CategoryLeaf";
        protected const string Req_Operation_val_SellingList = "SellingList";
        protected const string Req_AuctionID = "ReqAuctionID";
        protected const string Req_Attn = "ReqAttn";
        protected const string Req_AucMaxBidorBuyPrice = "ReqAucMaxBidorBuyPrice";
        protected const string Req_AucMaxPrice = "ReqAucMaxPrice";
        protected const string Req_AucMinBidorBuyPrice = "ReqAucMinBidorBuyPrice";
        protected const string Req_AucMinPrice = "ReqAucMinPrice";
        protected const string Req_BuyNow = "ReqBuyNow";
        protected const string Req_Category = "ReqCategory";
        protected const string Req_EasyPayment = "ReqEasyPayment";
        protected const string Req_English = "ReqEnglish";
        protected const string Req_Escrow = "ReqEscrow";
        protected const string Req_FreeShipping = "ReqFreeShipping";
        protected const string Req_GiftIcon = "ReqGiftIcon";
        protected const string Req_ItemStatus = "ReqItemStatus";
        protected const string Req_LocCd = "ReqLocCd";
        protected const string Req_New = "ReqNew";
        protected const string Req_Offer = "ReqOffer";
        protected const string Req_Order = "ReqOrder";
        protected const string Req_Page = "ReqPage";
        protected const string Req_Point = "ReqPoint";
        protected const string Req_Query = "ReqQuery";
        protected const string Req_SellerId = "ReqSellerId";
        protected const string Req_Sort = "ReqSort";
        protected const string Req_Sort_Delimiter = ",";
        protected const string Req_Store = "ReqStore";
        protected const string Req_Thumbnail = "ReqThumbnail";
        protected const string Req_Type = "ReqType";
        protected const string Req_WrappingIcon = "ReqWrappingIcon";
        protected const string Req_Ybank = "ReqYbank";
        #endregion
        #region レスポンス名称
        /// <summary>
        /// Response names are the element and attribute names used when reading the returned XML.
        /// </summary>
        protected const string Res_ChildCategory = "ChildCategory";
        protected const string Res_IsLeaf = "IsLeaf";
        protected const string Res_Order = "Order";
        protected const string Res_CategoryId = "CategoryId";
        protected const string Res_CategoryName = "CategoryName";
        protected const string Res_yahooauctionmst = "yahooauctionmst";

        protected const string Res_totalResultsAvailable = "totalResultsAvailable";
        protected const string Res_totalResultsReturned_val_default = "50";
        protected const int Res_totalPagesNum_Max = 300;
        protected const string Res_Result = "Result";
        protected const string Res_Item = "Item";
        protected const string Res_AuctionID = "AuctionID";
        protected const string Res_Title = "Title";
        protected const string Res_AuctionItemUrl = "AuctionItemUrl";
        protected const string Res_Image = "Image";
        protected const string Res_width = "width";
        protected const string Res_CurrentPrice = "CurrentPrice";
        protected const string Res_Bids = "Bids";
        protected const string Res_BidOrBuy = "BidOrBuy";
        protected const string Res_EndTime = "EndTime";
        protected const string Res_IsReserved = "IsReserved";

        protected const string Res_Option = "Option";
        protected const string Res_NewIcon = "NewIcon";
        protected const string Res_StoreIcon = "StoreIcon";
        protected const string Res_CheckIcon = "CheckIcon";
        protected const string Res_PublicIcon = "PublicIcon";
        protected const string Res_FeaturedIcon = "FeaturedIcon";
        protected const string Res_FreeShippingIcon = "FreeShippingIcon";
        protected const string Res_EscrowIcon = "EscrowIcon";
        protected const string Res_NewItemIcon = "NewItemIcon";
        protected const string Res_YBankIcon = "YBankIcon";
        protected const string Res_WrappingIcon = "WrappingIcon";
        protected const string Res_BuynowIcon = "BuynowIcon";
        protected const string Res_EasyPaymentIcon = "EasyPaymentIcon";
        protected const string Res_GiftIcon = "GiftIcon";
        protected const string Res_EnglishIcon = "EnglishIcon";
        protected const string Res_PointIcon = "PointIcon";
        protected const string Res_IsOffer = "IsOffer";
        protected const string Res_Seller = "Seller";
        protected const string Res_Id = "Id";

        protected const string Res_yahooauctiontypelist = "yahooauctiontypelist";
        protected const string Res_yahooauctionstorelist = "yahooauctionstorelist";
        protected const string Res_yahooauctionloccdlist = "yahooauctionloccdlist";
        protected const string Res_yahooauctionitemstatuslist = "yahooauctionitemstatuslist";
        protected const string Res_yahooauctiongifticonlist = "yahooauctiongifticonlist";
        protected const string Res_yahooauctionsortlist = "yahooauctionsortlist";
        protected const string Res_yahooauctionsortlist_val_default = "0";
        protected const string Res_yahooauctionorderlist = "yahooauctionorderlist";
        protected const string Res_yahooauctionorderlist_val_default = "0";
        #endregion
        #endregion

        #region プロパティ
        /// <summary>
        /// Protected, so only subclasses choose the operation. An absent key reads as empty, and
        /// assigning the same value again leaves IsChangeSelect untouched.
        /// </summary>
        protected string SelOperation
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_Operation))
                {
                    return this.apirequests[Req_Operation];
                }
                return string.Empty;
            }
            set
            {
                // Because only an equal stored value returns early, a first assignment of any
                // value, even an empty one, still counts as a change.
                if (this.apirequests.ContainsKey(Req_Operation) && this.apirequests[Req_Operation] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                this.apirequests[Req_Operation] = value;
            }
        }
        /// <summary>
        /// A public category filter that follows the same rules as SelOperation: it reads as empty
        /// when absent and raises a change only on a different value.
        /// </summary>
        public string SelCategory
        {
            get
            {
                if (this.apirequests.ContainsKey(Req_Category))
                {
                    return this.apirequests[Req_Category];
                }
                return string.Empty;
            }
            set
            {
                if (this.apirequests.ContainsKey(Req_Category) && this.apirequests[Req_Category] == value)
                {
                    return;
                }

                this.IsChangeSelect = true;
                this.apirequests[Req_Category] = value;
            }
        }
        #endregion

        /// <summary>
        /// Does no setup of its own; the endpoint is assigned in initapidata, not here.
        /// </summary>
        public mdlyahooauction()
        {
        }

        protected override void initapidata()
        {
            // The base initialisation runs first and the endpoint is assigned afterwards, so this
            // address is the one in effect after initialisation, whatever the base assigned.
            base.initapidata();
            this.apiurl = "http://www.shopsearch.example/yahooauctions/api2.aspx";
        }
    }
}

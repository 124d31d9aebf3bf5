/*
 * Specializes the XML model for one shop search endpoint. initapidata fixes the endpoint, and the
 * class declares the request keys and response element names that subclasses use with apirequests
 * and the parsed XDocument. Its two properties store query parameters in apirequests and open the
 * IsChangeSelect gate only when a value actually changes, so repeated selects with the same
 * parameters are skipped. The Req keys are sent by getapiurl as query string names exactly as
 * written.
 */
using System;

namespace ralvenix.forwin.view.win.model.xml.yahoo
{
    public abstract class mdlyahoo : ralvenix.forwin.view.win.model.xml.mdlxml
    {
        #region 定義

        #region Request
        /// <summary>
        /// Values of these Req constants are the literal parameter names written into the query
        /// string, so changing one changes what the endpoint receives.
        /// </summary>
        protected const string Req_Operation = "ReqOperation";
        protected const string Req_Operation_val_CategorySearch = "CategorySearch";
        protected const string Req_Operation_val_ItemSearch = "ItemSearch";
        protected const string Req_ItemCode = "ReqItemCode";
        protected const string Req_ResponseGroup = "ReqResponseGroup";
        protected const string Req_CategoryId = "ReqCategoryId";

        protected const string Req_AffiliateFrom = "ReqAffiliateFrom";
        protected const string Req_AffiliateTo = "ReqAffiliateTo";
        protected const string Req_Availability = "ReqAvailability";
        protected const string Req_BrandId = "ReqBrandId";
        protected const string Req_Discount = "ReqDiscount";
        protected const string Req_Hits = "ReqHits";
        /// <summary>
        /// An int value rather than a parameter name, unlike the surrounding string keys;
        /// apirequests holds strings, so it needs converting before use there.
        /// </summary>
        protected const int Req_Hits_Val_20 = 20;
        protected const string Req_Isbn = "ReqIsbn";
        protected const string Req_Jan = "ReqJan";
        protected const string Req_Module = "ReqModule";
        protected const string Req_Offset = "ReqOffset";
        protected const string Req_PersonId = "ReqPersonId";
        protected const string Req_PriceFrom = "ReqPriceFrom";
        protected const string Req_PriceTo = "ReqPriceTo";
        protected const string Req_ProductId = "ReqProductId";
        protected const string Req_Query = "ReqQuery";
        protected const string Req_Shipping = "ReqShipping";
        protected const string Req_Sort = "ReqSort";
        protected const string Req_StoreId = "ReqStoreId";
        protected const string Req_Type = "ReqType";
        #endregion

        #region カテゴリーデータ
        protected const string Res_Children = "Children";
        protected const string Res_Child = "Child";
        protected const string Res_sortOrder = "sortOrder";
        protected const string Res_Id = "Id";
        protected const string Res_Title = "Title";
        protected const string Res_Short = "Short";
        #endregion

        #region 取得データ
        protected const string Res_totalResultsAvailable = "totalResultsAvailable";
        /// <summary>
        /// A count paired with the element name above, not a tag name itself.
        /// </summary>
        protected const int Res_totalResultsAvailable_Val_Max = 1000;

        protected const string Res_yahootypelist = "yahootypelist";
        protected const string Res_yahoosortlist = "yahoosortlist";
        protected const string Res_yahoomst = "yahoomst";
        #endregion

        #region 商品情報
        /// <summary>
        /// Element names for reading item results from the response; they must match the XML
        /// exactly, because XML names are case-sensitive.
        /// </summary>
        protected const string Res_Hit = "Hit";
        protected const string Res_index = "index";
        protected const string Res_Code = "Code";
        protected const string Res_Name = "Name";
        protected const string Res_Url = "Url";
        protected const string Res_Headline = "Headline";
        protected const string Res_Availability = "Availability";
        protected const string Res_PersonId = "PersonId";
        protected const string Res_ProductId = "ProductId";
        protected const string Res_JanCode = "JanCode";
        protected const string Res_IsbnCode = "IsbnCode";
        protected const string Res_Model = "Model";
        protected const string Res_Store = "Store";
        protected const string Res_IsBestStore = "IsBestStore";
        protected const string Res_Ratings = "Ratings";

        protected const string Res_Rate = "Rate";
        protected const string Res_Count = "Count";
        protected const string Res_Image = "Image";
        protected const string Res_Small = "Small";
        protected const string Res_Medium = "Medium";
        protected const string Res_Review = "Review";
        protected const string Res_Price = "Price";
        protected const string Res_currency = "currency";
        protected const string Res_PriceLabel = "PriceLabel";
        /// <summary>
        /// A literal text value rather than an element name.
        /// </summary>
        protected const string Res_PriceLabel_val = "true";
        protected const string Res_taxIncluded = "taxIncluded";
        protected const string Res_FixedPrice = "FixedPrice";
        protected const string Res_SalePrice = "SalePrice";
        protected const string Res_Brands = "Brands";

        protected const string Res_Point = "Point";

        protected const string Res_Amount = "Amount";
        protected const string Res_Times = "Times";

        protected const string Res_Shipping = "Shipping";

        protected const string Res_Affiliate = "Affiliate";
        #endregion

        #endregion

        #region プロパティ

        /// <summary>
        /// Protected, so only subclasses choose the operation, while public properties let callers
        /// set the category or item.
        /// </summary>
        protected string SelOperation
        {
            set
            {
                // An unchanged value returns early so the next ExecSelect is still skipped; a
                // missing key counts as a change even when the new value is empty.
                if (apirequests.ContainsKey(Req_Operation) && apirequests[Req_Operation] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                // The indexer adds or overwrites the entry; a null or empty value stays in the
                // dictionary, but getapiurl leaves it out of the URL.
                apirequests[Req_Operation] = value;
            }
            get
            {
                // Returns an empty string, not null, when the key has never been set.
                if (apirequests.ContainsKey(Req_Operation))
                {
                    return apirequests[Req_Operation];
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// Same change-detection rule as SelOperation, but public so callers can pick the category
        /// to query.
        /// </summary>
        public string SelCategoryId
        {
            set
            {
                if (apirequests.ContainsKey(Req_CategoryId) && apirequests[Req_CategoryId] == value)
                {
                    return;
                }
                IsChangeSelect = true;
                apirequests[Req_CategoryId] = value;
            }
            get
            {
                if (apirequests.ContainsKey(Req_CategoryId))
                {
                    return apirequests[Req_CategoryId];
                }
                return String.Empty;
            }
        }
        #endregion

        #region コンストラクタ
        public mdlyahoo()
        {
        }

        #endregion

        #region OverRide

        protected override void initapidata()
        {
            // Must come first: the base call blanks apiurl and recreates apirequests, so an
            // endpoint assigned before it would be lost.
            base.initapidata();

            // Runs during construction through init, so the endpoint is set before any property is
            // used; getapiurl appends the query string directly to it.
            apiurl = "http://www.shopsearch.example/yahooshopping/api.aspx";
        }
        #endregion

        #region 共通処理

        #endregion

    }
}

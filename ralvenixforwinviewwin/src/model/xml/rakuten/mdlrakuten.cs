/*
 * Holds the request keys and response element names shared by the marketplace search models, plus
 * the operation and genre selections stored in the inherited apirequests dictionary. Each
 * selection property reads its key back, or an empty string when the key is unset. It writes only
 * when the value differs, and then sets IsChangeSelect. Initialisation runs the base setup first
 * and then assigns the endpoint address, and the item model extends this chain by calling it
 * before adding its own default.
 */
namespace ralvenix.forwin.view.win.model.xml.rakuten
{
	public abstract class mdlrakuten : mdlxml
	{
		#region request
		/// <summary>
		/// Request constants are keys into apirequests; every Sel property in this class and in
		/// mdlrakutenitems reads and writes through one of them.
		/// </summary>
		protected const string Req_Operation = "ReqOperation";
		#region ReqOperation value
		/// <summary>
		/// These operation values are the same text as Res_GenreSearch and Res_ItemSearch, so the
		/// response element looked up matches the operation that was stored.
		/// </summary>
		protected const string Req_Operation_val_GenreSearch = "GenreSearch";
		protected const string Req_Operation_val_ItemSearch = "ItemSearch";
		#endregion
		protected const string Req_ItemCode = "ReqItemCode";
		protected const string Req_GenreId = "ReqGenreId";
		protected const string Req_AsurakuArea = "ReqAsurakuArea";
		protected const string Req_Availability = "ReqAvailability";
		protected const string Req_CreditCardFlag = "ReqCreditCardFlag";
		protected const string Req_Hits = "ReqHits";
		protected const string Req_ImageFlag = "ReqImageFlag";
		protected const string Req_Keyword = "ReqKeyword";
		protected const string Req_MaxPrice = "ReqMaxPrice";
		protected const string Req_MinPrice = "ReqMinPrice";
		protected const string Req_NgKeyword = "ReqNgKeyword";
		protected const string Req_OrFlag = "ReqOrFlag";
		protected const string Req_Page = "ReqPage";
		protected const string Req_PointRate = "ReqPointRate";
		protected const string Req_PostageFlag = "ReqPostageFlag";
		protected const string Req_PurchaseType = "ReqPurchaseType";
		protected const string Req_ShipOverseasArea = "ReqShipOverseasArea";
		protected const string Req_ShopCode = "ReqShopCode";
		protected const string Req_Sort = "ReqSort";

		/// <summary>
		/// It is protected, so code outside the hierarchy cannot change the operation;
		/// mdlrakutenitems sets it to ItemSearch in its initapidata.
		/// </summary>
		protected string SelOperation
		{
			get
			{
				if (apirequests.ContainsKey(Req_Operation))
				{
					return apirequests[Req_Operation];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				// A missing key always counts as a change, even when the new value is empty;
				// storing ItemSearch a second time returns here and leaves IsChangeSelect as it
				// was.
				if (
					apirequests.ContainsKey(Req_Operation)
					&& apirequests[Req_Operation] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_Operation] = value;
			}
		}


		/// <summary>
		/// An unset genre and one set to an empty string read the same.
		/// </summary>
		public string SelGenreId
		{
			get
			{
				if (apirequests.ContainsKey(Req_GenreId))
				{
					return apirequests[Req_GenreId];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_GenreId)
					&& apirequests[Req_GenreId] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_GenreId] = value;
			}
		}
		#endregion
		#region response
		/// <summary>
		/// The first group is matched against genre search responses; the rest name the item search
		/// result and each item's fields.
		/// </summary>
		protected const string Res_GenreSearch = "GenreSearch";
		protected const string Res_Body = "Body";
		protected const string Res_child = "child";
		protected const string Res_genreId = "genreId";
		protected const string Res_genreName = "genreName";

		protected const string Res_ItemSearch = "ItemSearch";
		protected const string Res_pageCount = "pageCount";
		protected const string Res_count = "count";
		protected const string Res_rakutenorflaglist = "rakutenorflaglist";
		protected const string Res_rakutenpurchasetypelist = "rakutenpurchasetypelist";
		protected const string Res_rakutenpointratelist = "rakutenpointratelist";
		protected const string Res_rakutenshipoverseasarealist = "rakutenshipoverseasarealist";
		protected const string Res_rakutenasurakuarealist = "rakutenasurakuarealist";
		protected const string Res_rakutensortlist = "rakutensortlist";
		protected const string Res_rakutenmst = "rakutenmst";

		protected const string Res_Items = "Items";
		protected const string Res_Item = "Item";
		protected const string Res_itemName = "itemName";
		protected const string Res_affiliateUrl = "affiliateUrl";
		protected const string Res_catchcopy = "catchcopy";
		protected const string Res_itemCode = "itemCode";
		protected const string Res_itemPrice = "itemPrice";
		protected const string Res_imageFlag = "imageFlag";
		protected const string Res_smallImageUrl = "smallImageUrl";
		protected const string Res_mediumImageUrl = "mediumImageUrl";
		protected const string Res_availability = "availability";
		protected const string Res_taxFlag = "taxFlag";
		protected const string Res_taxFlag_val = "1";	//外税
														//taxFlag==1:「外税」
														//taxFlag==0:「内税」
		protected const string Res_postageFlag = "postageFlag";
		protected const string Res_creditCardFlag = "creditCardFlag";
		protected const string Res_shipOverseasFlag = "shipOverseasFlag";
		protected const string Res_shipOverseasArea = "shipOverseasArea";
		protected const string Res_asurakuFlag = "asurakuFlag";
		protected const string Res_asurakuArea = "asurakuArea";
		protected const string Res_shopOfTheYearFlag = "shopOfTheYearFlag";
		protected const string Res_startTime = "startTime";
		protected const string Res_endTime = "endTime";
		protected const string Res_reviewCount = "reviewCount";
		protected const string Res_reviewAverage = "reviewAverage";
		protected const string Res_shopName = "shopName";
		protected const string Res_shopUrl = "shopUrl";
		protected const string Res_affiliateRate = "affiliateRate";
		protected const string Res_pointRate = "pointRate";
		protected const string Res_pointRateStartTime = "pointRateStartTime";
		protected const string Res_pointRateEndTime = "pointRateEndTime";
		#endregion

		public mdlrakuten()
		{
		}

		/// <summary>
		/// The base setup runs first and apiurl is set afterwards, so this endpoint is in place
		/// when a subclass override continues after calling this.
		/// </summary>
		protected override void initapidata()
		{
			base.initapidata();
			apiurl = "http://api.shopsearch.example/rakutenichiba/api.aspx";
		}
	}
}

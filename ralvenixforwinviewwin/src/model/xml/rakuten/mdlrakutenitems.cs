/*
 * Runs a marketplace item search and turns the XML response into rows of a display table, marking
 * items that are already favourites. Search options are kept as strings in apirequests through the
 * Sel properties, and initapidata chains up before setting the operation to item search.
 * execselect calls the base execselect and stops if it failed. It then loads the favourites for
 * the configured site, left-joins each returned item to them by item code, and adds one formatted
 * row per pairing. ResPageCount and ResCount read paging totals from the same response and give 0
 * when there is no successful result.
 */
using ralvenix.forwin.view.win.model.database.favorite;
using g = ralvenix.forwin.view.win.Properties.Resources;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;

namespace ralvenix.forwin.view.win.model.xml.rakuten
{
	public class mdlrakutenitems : mdlrakuten
	{
		#region request
		/// <summary>
		/// Every Sel property here uses one pattern: the getter returns an empty string for an
		/// unset key, and the setter writes and sets IsChangeSelect only when the stored value
		/// differs.
		/// </summary>
		public string SelAsurakuArea
		{
			get
			{
				if (apirequests.ContainsKey(Req_AsurakuArea))
				{
					return apirequests[Req_AsurakuArea];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_AsurakuArea)
					&& apirequests[Req_AsurakuArea] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_AsurakuArea] = value;
			}
		}


		public string SelAvailability
		{
			get
			{
				if (apirequests.ContainsKey(Req_Availability))
				{
					return apirequests[Req_Availability];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_Availability)
					&& apirequests[Req_Availability] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_Availability] = value;
			}
		}


		public string SelCreditCardFlag
		{
			get
			{
				if (apirequests.ContainsKey(Req_CreditCardFlag))
				{
					return apirequests[Req_CreditCardFlag];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_CreditCardFlag)
					&& apirequests[Req_CreditCardFlag] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_CreditCardFlag] = value;
			}
		}


		/// <summary>
		/// Hits, page and price bounds are held as strings, and nothing here checks that they are
		/// numeric, so a value such as "abc" is stored unchanged.
		/// </summary>
		public string SelHits
		{
			get
			{
				if (apirequests.ContainsKey(Req_Hits))
				{
					return apirequests[Req_Hits];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_Hits)
					&& apirequests[Req_Hits] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_Hits] = value;
			}
		}


		public string SelImageFlag
		{
			get
			{
				if (apirequests.ContainsKey(Req_ImageFlag))
				{
					return apirequests[Req_ImageFlag];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_ImageFlag)
					&& apirequests[Req_ImageFlag] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_ImageFlag] = value;
			}
		}


		public string SelKeyword
		{
			get
			{
				if (apirequests.ContainsKey(Req_Keyword))
				{
					return apirequests[Req_Keyword];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_Keyword)
					&& apirequests[Req_Keyword] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_Keyword] = value;
			}
		}


		public string SelMaxPrice
		{
			get
			{
				if (apirequests.ContainsKey(Req_MaxPrice))
				{
					return apirequests[Req_MaxPrice];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_MaxPrice)
					&& apirequests[Req_MaxPrice] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_MaxPrice] = value;
			}
		}


		public string SelMinPrice
		{
			get
			{
				if (apirequests.ContainsKey(Req_MinPrice))
				{
					return apirequests[Req_MinPrice];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_MinPrice)
					&& apirequests[Req_MinPrice] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_MinPrice] = value;
			}
		}


		public string SelNgKeyword
		{
			get
			{
				if (apirequests.ContainsKey(Req_NgKeyword))
				{
					return apirequests[Req_NgKeyword];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_NgKeyword)
					&& apirequests[Req_NgKeyword] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_NgKeyword] = value;
			}
		}


		public string SelOrFlag
		{
			get
			{
				if (apirequests.ContainsKey(Req_OrFlag))
				{
					return apirequests[Req_OrFlag];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_OrFlag)
					&& apirequests[Req_OrFlag] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_OrFlag] = value;
			}
		}


		/// <summary>
		/// Moving to another page is an ordinary change and sets IsChangeSelect like any other
		/// option.
		/// </summary>
		public string SelPage
		{
			get
			{
				if (apirequests.ContainsKey(Req_Page))
				{
					return apirequests[Req_Page];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_Page)
					&& apirequests[Req_Page] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_Page] = value;
			}
		}


		public string SelPointRate
		{
			get
			{
				if (apirequests.ContainsKey(Req_PointRate))
				{
					return apirequests[Req_PointRate];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_PointRate)
					&& apirequests[Req_PointRate] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_PointRate] = value;
			}
		}


		public string SelPostageFlag
		{
			get
			{
				if (apirequests.ContainsKey(Req_PostageFlag))
				{
					return apirequests[Req_PostageFlag];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_PostageFlag)
					&& apirequests[Req_PostageFlag] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_PostageFlag] = value;
			}
		}


		public string SelPurchaseType
		{
			get
			{
				if (apirequests.ContainsKey(Req_PurchaseType))
				{
					return apirequests[Req_PurchaseType];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_PurchaseType)
					&& apirequests[Req_PurchaseType] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_PurchaseType] = value;
			}
		}


		public string SelShipOverseasArea
		{
			get
			{
				if (apirequests.ContainsKey(Req_ShipOverseasArea))
				{
					return apirequests[Req_ShipOverseasArea];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_ShipOverseasArea)
					&& apirequests[Req_ShipOverseasArea] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_ShipOverseasArea] = value;
			}
		}


		public string SelShopCode
		{
			get
			{
				if (apirequests.ContainsKey(Req_ShopCode))
				{
					return apirequests[Req_ShopCode];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_ShopCode)
					&& apirequests[Req_ShopCode] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_ShopCode] = value;
			}
		}


		public string SelSort
		{
			get
			{
				if (apirequests.ContainsKey(Req_Sort))
				{
					return apirequests[Req_Sort];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (
					apirequests.ContainsKey(Req_Sort)
					&& apirequests[Req_Sort] == value)
				{
					return;
				}
				IsChangeSelect = true;
				apirequests[Req_Sort] = value;
			}
		}
		#endregion
		#region items
		/// <summary>
		/// Only availability "1" shows the in-stock image; an empty or any other value falls to the
		/// out-of-stock image in execselect.
		/// </summary>
		protected const string Items_Col_Availability_val_instock = "1";
		#endregion

		/// <summary>
		/// Can be null; execselect then leaves the favourites' site filter as it was from any
		/// earlier search.
		/// </summary>
		protected mdlrakutensiteconfig siteconfig;

		/// <summary>
		/// Returns 0 unless the call succeeded and the response has exactly one ItemSearch element;
		/// a missing pageCount reads as "0". The text goes through int.Parse, so non-numeric text
		/// throws from this getter.
		/// </summary>
		public int ResPageCount
		{
			get
			{
				var res = 0;
				if (issuccess)
				{
					// The namespace comes from the first child of Body, which must be an element
					// for the cast to succeed; ItemSearch is looked up in that namespace.
					var ns = ((XElement)apiresponse.Root.Element(Res_Body).FirstNode).Name.Namespace;
					var ElementItemSearch = apiresponse.Descendants(ns + Res_ItemSearch)
						.Select(c => new { pagecount = c.Element(Res_pageCount) != null ? c.Element(Res_pageCount).Value : "0" });
					if (ElementItemSearch.Count() == 1)
					{
						res = int.Parse(ElementItemSearch.ElementAt(0).pagecount);
					}
				}
				return res;
			}
		}


		/// <summary>
		/// Uses the same lookup as ResPageCount but parses with TryParse, so a non-numeric count
		/// yields 0 instead of throwing.
		/// </summary>
		public int ResCount
		{
			get
			{
				var res = 0;
				if (issuccess)
				{
					var ns = ((XElement)apiresponse.Root.Element(Res_Body).FirstNode).Name.Namespace;
					var ElementItemSearch = apiresponse.Descendants(ns + Res_ItemSearch)
						.Select(c => new { count = c.Element(Res_count) != null ? c.Element(Res_count).Value : "0" });
					var i = 0;
					if (ElementItemSearch.Count() == 1 && int.TryParse(ElementItemSearch.ElementAt(0).count, out i))
					{
						res = i;
					}
				}
				return res;
			}
		}


	/// <summary>
	/// The same instance is reused across searches, so its site filter and loaded rows carry over
	/// until the next ExecSelect.
	/// </summary>
	protected mdlfavoriteitems favorites = new mdlfavoriteitems();

		/// <summary>
		/// The site configuration supplies the ID that filters favourites and is stamped on every
		/// result row.
		/// </summary>
		public mdlrakutenitems(mdlrakutensiteconfig sc)
		{
			siteconfig = sc;
		}

		/// <summary>
		/// Chains up first so the endpoint is set, then sets the operation; that setter marks
		/// IsChangeSelect if the operation was unset or different.
		/// </summary>
		protected override void initapidata()
		{
			base.initapidata();
			SelOperation = Req_Operation_val_ItemSearch;
		}

		protected override void execselect()
		{
			base.execselect();
			// After a failed call, neither the response nor the favourites are read.
			if (!issuccess) return;
			if (siteconfig != null)
			{
				// Cleared first so a non-numeric SiteID cannot leave a filter from an earlier
				// search: "12" sets 12, while "abc" leaves null.
				favorites.SelItemSite = null;
				var siteid = 0;
				if (int.TryParse(siteconfig.SiteID, out siteid))
				{
					favorites.SelItemSite = siteid;
				}
			}
			favorites.ExecSelect();

			try
			{
				// Only ItemSearch is namespace-qualified; Items, Item and the item fields are
				// matched by local name with no namespace.
				var ns = ((XElement)apiresponse.Root.Element(Res_Body).FirstNode).Name.Namespace;
				// GroupJoin followed by SelectMany over DefaultIfEmpty acts as a left outer join.
				// An item with no matching favourite yields one result with a null row, and an
				// item matched by two favourite rows yields two results. The join key reads
				// itemCode directly, so an Item without one throws and lands in the catch below.
				var items = apiresponse.Descendants(ns + Res_ItemSearch).Elements(Res_Items).Elements(Res_Item).GroupJoin(
									favorites.Model.Rows.Cast<System.Data.DataRow>(),
									x => x.Element(Res_itemCode).Value,
									y => y[Items_Col_ItemId].ToString(),
									(x, z) => new { Element = x, Datarow = z }).SelectMany(
									a => a.Datarow.DefaultIfEmpty(), (c, a) => new
									{
										itemcode = c.Element.Element(Res_itemCode) != null ? c.Element.Element(Res_itemCode).Value : string.Empty,
										itemname = c.Element.Element(Res_itemName) != null ? c.Element.Element(Res_itemName).Value : string.Empty,
										smallimageurl = c.Element.Element(Res_smallImageUrl) != null ? c.Element.Element(Res_smallImageUrl).Value : string.Empty,
										itemprice = c.Element.Element(Res_itemPrice) != null ? c.Element.Element(Res_itemPrice).Value : string.Empty,
										taxflag = c.Element.Element(Res_taxFlag) != null ? c.Element.Element(Res_taxFlag).Value : string.Empty,
										availability = c.Element.Element(Res_availability) != null ? c.Element.Element(Res_availability).Value : string.Empty,
										shopname = c.Element.Element(Res_shopName) != null ? c.Element.Element(Res_shopName).Value : string.Empty,
										reviewaverage = c.Element.Element(Res_reviewAverage) != null ? c.Element.Element(Res_reviewAverage).Value : string.Empty,
										reviewcount = c.Element.Element(Res_reviewCount) != null ? c.Element.Element(Res_reviewCount).Value : string.Empty,
										isfavorite = a == null ? false : true,
										favoriteid = a == null ? string.Empty : a[Items_Col_FavoriteId].ToString(),
										//お気に入りデータ用に商品サイトidを持っておく
										siteid = favorites.SelItemSite == null ? 0 : favorites.SelItemSite.Value
									});
				// Columns are added on every successful run; the two image columns hold pictures,
				// IsFavorite is bool, and the rest default to string.
				model.Columns.Add(Items_Col_ItemId);
				model.Columns.Add(new DataColumn(Items_Col_Image, typeof(Image)));
				model.Columns.Add(Items_Col_Name);
				model.Columns.Add(Items_Col_Price1);
				model.Columns.Add(new DataColumn(Items_Col_Availability, typeof(Image)));
				model.Columns.Add(Items_Col_ReviewAverage);
				model.Columns.Add(Items_Col_ReviewCount);
				model.Columns.Add(Items_Col_ShopName);
				model.Columns.Add(new DataColumn(Items_Col_IsFavorite, typeof(bool)));
				model.Columns.Add(Items_Col_FavoriteId);
				model.Columns.Add(Items_Col_SiteId);
				foreach (var itm in items)
				{
					System.Data.DataRow rw = model.NewRow();
					rw[Items_Col_ItemId] = itm.itemcode;
					// An item with no small image URL gets the bundled no-image picture instead of
					// a web fetch.
					rw[Items_Col_Image] = string.IsNullOrEmpty(itm.smallimageurl) ? g.noimage : getwebimage(itm.smallimageurl);
					rw[Items_Col_Name] = itm.itemname;
					// For itemprice "12800" and taxflag "1" this gives "￥12,800", a line break and
					// the tax-excluded label, while any other taxflag gets the tax-included label.
					// An empty or non-numeric price throws into the catch, which stops filling
					// rows.
					rw[Items_Col_Price1] =
						"￥" + int.Parse(itm.itemprice).ToString("#,#")
						+ Environment.NewLine + ((itm.taxflag == Res_taxFlag_val) ? "（税別）" : "（税込）");
					rw[Items_Col_Availability] = string.IsNullOrEmpty(itm.availability) || itm.availability != Items_Col_Availability_val_instock
						? g.StockNg : g.StockOk;
					rw[Items_Col_ReviewAverage] = string.IsNullOrEmpty(itm.reviewaverage) ? "-" : itm.reviewaverage;
					// Zero is handled on its own because the "#,#" format prints nothing for 0;
					// "1234" becomes "1,234件".
					rw[Items_Col_ReviewCount] = string.IsNullOrEmpty(itm.reviewcount) || itm.reviewcount == "0" ? "0件" : int.Parse(itm.reviewcount).ToString("#,#") + "件";
					rw[Items_Col_ShopName] = string.IsNullOrEmpty(itm.shopname) ? "-" : itm.shopname;
					// Both values come from the joined favourite row; without one they are false
					// and an empty string.
					rw[Items_Col_IsFavorite] = itm.isfavorite;
					rw[Items_Col_FavoriteId] = itm.favoriteid;
					// Every row carries the same site ID, which is 0 when the favourites' site
					// filter is null.
					rw[Items_Col_SiteId] = itm.siteid;
					model.Rows.Add(rw);
				}
			}
			catch (Exception ex)
			{
				// Rows added before the failure stay in the table; msg gets the fixed failure text
				// followed by the exception message.
				issuccess = false;
				msg = "データの生成に失敗しました。" + ex.Message;
			}
		}
	}
}

/*
 * Reads a Yahoo site-configuration reply and exposes it as two key/value tables and a set of
 * single text settings. init turns on IsChangeSelect and initapidata selects the site-config
 * operation, each after its base version runs. Every getter works only when issuccess is set and
 * queries apiresponse again on each read, with nothing cached. TypeList and SortList each replace
 * the shared model table with a new one, so model holds whichever list was read last.
 */
using System.Linq;
using System.Xml.Linq;

namespace ralvenix.forwin.view.win.model.xml.yahoo
{
  	/// <summary>
	/// サイト用設定情報を取得するクラスです。
	/// </summary>
    public class mdlyahoositeconfig : ralvenix.forwin.view.win.model.xml.yahoo.mdlyahoo
	{
		/// <summary>
		/// ソートタイプのリストデータを取得します。
		/// </summary>
		public System.Data.DataTable TypeList
		{
			get
			{
				// On failure the list getters return null, while the string getters below return
				// an empty string.
				if (this.issuccess)
				{
					// A fresh table is built on every read, so a table handed out by an earlier
					// read is left as it was, but model now points to this one.
					this.model = new System.Data.DataTable();
					// An item missing its key or value element gives an empty string in that
					// column, and each item still adds exactly one row.
					var xp = from c in apiresponse.Descendants(Res_yahootypelist).Elements(Res_item) select new { key = c.Element(Res_key) != null ? c.Element(Res_key).Value : string.Empty, value = c.Element(Res_value) != null ? c.Element(Res_value).Value : string.Empty };
					this.model.Columns.Add(Res_key);
					this.model.Columns.Add(Res_value);
					System.Data.DataRow r;
					foreach (var x in xp)
					{
						r = this.model.NewRow();
						r[Res_key] = x.key;
						r[Res_value] = x.value;
						this.model.Rows.Add(r);
					}
					return this.model;
				}
				return null;
			}
		}

		/// <summary>
		/// ソートのリストデータを取得します。
		/// </summary>
		public System.Data.DataTable SortList
		{
			get
			{
				if (this.issuccess)
				{
					// Same steps as TypeList, applied to the sort list; reading TypeList and then
					// SortList leaves model holding the sort table.
					this.model = new System.Data.DataTable();
					var xp = from c in apiresponse.Descendants(Res_yahoosortlist).Elements(Res_item) select new { key = c.Element(Res_key) != null ? c.Element(Res_key).Value : string.Empty, value = c.Element(Res_value) != null ? c.Element(Res_value).Value : string.Empty };
					this.model.Columns.Add(Res_key);
					this.model.Columns.Add(Res_value);
					System.Data.DataRow r;
					foreach (var x in xp)
					{
						r = this.model.NewRow();
						r[Res_key] = x.key;
						r[Res_value] = x.value;
						this.model.Rows.Add(r);
					}
					return this.model;
				}
				return null;
			}
		}

		/// <summary>
		/// サイトIDを取得します。
		/// </summary>
		public string SiteID
		{
			get
			{
				string retVal = string.Empty;
				if (this.issuccess)
				{
					// Every master element in the reply is matched, and the site id is used only
					// when there is exactly one of them.
					var xp = from c in apiresponse.Descendants(Res_yahoomst) select new { siteid = c.Element(Res_siteid) != null ? c.Element(Res_siteid).Value : string.Empty };
					// Zero or several master elements give the empty default; a reply with two
					// masters, for example, gives Count 2 and an empty string. The query is
					// enumerated once for Count and again for ElementAt.
					if (xp.Count() == 1)
					{
						retVal = xp.ElementAt(0).siteid;
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// サイト名を取得します。
		/// </summary>
		public string SiteName
		{
			get
			{
				string retVal = string.Empty;
				if (this.issuccess)
				{
					// Follows the same single-master rule as SiteID; a missing name element under
					// the one master also gives an empty string.
					var xp = from c in apiresponse.Descendants(Res_yahoomst) select new { sitename = c.Element(Res_sitename) != null ? c.Element(Res_sitename).Value : string.Empty };
					if (xp.Count() == 1)
					{
						retVal = xp.ElementAt(0).sitename;
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// サイトURLを取得します。
		/// </summary>
		public string SiteURL
		{
			get
			{
				string retVal = string.Empty;
				if (this.issuccess)
				{
					var xp = from c in apiresponse.Descendants(Res_yahoomst) select new { siteurl = c.Element(Res_siteurl) != null ? c.Element(Res_siteurl).Value : string.Empty };
					if (xp.Count() == 1)
					{
						retVal = xp.ElementAt(0).siteurl;
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// サイトルートカテゴリIDを取得します。
		/// </summary>
		public string SiteRootCategoryId
		{
			get
			{
				string retVal = string.Empty;
				if (this.issuccess)
				{
					var xp = from c in apiresponse.Descendants(Res_yahoomst) select new { siterootcategoryid = c.Element(Res_siterootcategoryid) != null ? c.Element(Res_siterootcategoryid).Value : string.Empty };
					if (xp.Count() == 1)
					{
						retVal = xp.ElementAt(0).siterootcategoryid;
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// サイトルートカテゴリイメージインデックスを取得します。
		/// </summary>
		public string SiteImageIndex
		{
			get
			{
				string retVal = string.Empty;
				if (this.issuccess)
				{
					// Returned as text with no numeric parsing, so callers must convert it
					// themselves.
					var xp = from c in apiresponse.Descendants(Res_yahoomst) select new { imageindex = c.Element(Res_imageindex) != null ? c.Element(Res_imageindex).Value : string.Empty };
					if (xp.Count() == 1)
					{
						retVal = xp.ElementAt(0).imageindex;
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// ページあたりの表示件数を取得します。
		/// </summary>
		public string PageItem
		{
			get
			{
				string retVal = string.Empty;
				if (this.issuccess)
				{
					// An empty result may mean a failed request, no single master, or a missing
					// element, and callers cannot tell these cases apart.
					var xp = from c in apiresponse.Descendants(Res_yahoomst) select new { pageitem = c.Element(Res_pageitem) != null ? c.Element(Res_pageitem).Value : string.Empty };
					if (xp.Count() == 1)
					{
						retVal = xp.ElementAt(0).pageitem;
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// ヒント用のカテゴリを取得します。
		/// </summary>
		public string TooltipCategory
		{
			get
			{
				string retVal = string.Empty;
				if (this.issuccess)
				{
					// The four tooltip getters use the same single-master rule, each reading its
					// own child of that master.
					var xp = from c in apiresponse.Descendants(Res_yahoomst) select new { category = c.Element(Res_tooltip_category) != null ? c.Element(Res_tooltip_category).Value : string.Empty };
					if (xp.Count() == 1)
					{
						retVal = xp.ElementAt(0).category;
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// ヒント用のフィルタを取得します。
		/// </summary>
		public string TooltipFilter
		{
			get
			{
				string retVal = string.Empty;
				if (this.issuccess)
				{
					var xp = from c in apiresponse.Descendants(Res_yahoomst) select new { filter = c.Element(Res_tooltip_filter) != null ? c.Element(Res_tooltip_filter).Value : string.Empty };
					if (xp.Count() == 1)
					{
						retVal = xp.ElementAt(0).filter;
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// ヒント用のリストを取得します。
		/// </summary>
		public string TooltipList
		{
			get
			{
				string retVal = string.Empty;
				if (this.issuccess)
				{
					var xp = from c in apiresponse.Descendants(Res_yahoomst) select new { list = c.Element(Res_tooltip_list) != null ? c.Element(Res_tooltip_list).Value : string.Empty };
					if (xp.Count() == 1)
					{
						retVal = xp.ElementAt(0).list;
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// ヒント用の詳細を取得します。
		/// </summary>
		public string TooltipDetail
		{
			get
			{
				string retVal = string.Empty;
				if (this.issuccess)
				{
					var xp = from c in apiresponse.Descendants(Res_yahoomst) select new { detail = c.Element(Res_tooltip_detail) != null ? c.Element(Res_tooltip_detail).Value : string.Empty };
					if (xp.Count() == 1)
					{
						retVal = xp.ElementAt(0).detail;
					}
				}
				return retVal;
			}
		}

        /// <summary>
        /// 設定クラスのインスタンスを初期化するコンストラクタです。
        /// </summary>
        public mdlyahoositeconfig()
            : base()
        {
        }

		protected override void init()
		{
			// The flag is set after the base init, so the value here is the one that stays.
			base.init();

			//カテゴリ変更分のチェックをON
			this.IsChangeSelect = true;
		}


		/// <summary>
		/// ツリー構造WEBサービス用のAPIパラメータに設定値を反映させます。
		/// </summary>
		protected override void initapidata()
		{
			// Set after the base call so it replaces any operation the base chose.
			base.initapidata();

			//サイト設定情報用の処理区分をセットする
			this.SelOperation = Req_Operation_val_SiteConfig;
		}
	}
}

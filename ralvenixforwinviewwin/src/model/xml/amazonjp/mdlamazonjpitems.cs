/*
 * Builds Amazon.co.jp ItemSearch requests and turns their XML responses into a table of items for
 * display. Each search condition is kept as a string in the inherited apirequests dictionary, and
 * a real change of value sets IsChangeSelect. The paging properties read item and page totals
 * straight from the stored response on each call. After base.execselect succeeds, execselect
 * filters favorites by the configured site, runs that favorites query, then left-joins the
 * response items with the favorite rows by ASIN. From the joined data it fills the model DataTable
 * with images, price text, discount percentages, a stock icon, the sales rank and favorite
 * markers.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Xml.Linq;

namespace ralvenix.forwin.view.win.model.xml.amazonjp {
  /// <summary>
  /// Amazon.co.jp商品検索API(ItemSearch)で使用するアイテムセレクト＆ビューのデータを管理するクラスです。
  /// </summary>
  public class mdlamazonjpitems : mdlamazonjp {
    /// <summary>
    /// サイト設定
    /// </summary>
    protected mdlamazonjpsiteconfig siteconfig;

    /// <summary>
    /// お気に入り
    /// </summary>
    protected ralvenix.forwin.view.win.model.database.favorite.mdlfavoriteitems favorites = new ralvenix.forwin.view.win.model.database.favorite.mdlfavoriteitems();

    #region セレクト条件
    /// <summary>
    /// Every condition property below uses this pattern. The getter returns an empty string while
    /// the key is absent. The setter returns early only when the key already holds the same value,
    /// so IsChangeSelect is set on a real change. Assigning an empty string to a key that was never
    /// set also counts as a change.
    /// </summary>
    public string SelActor {
      get { return apirequests.ContainsKey(Req_ISActor) ? apirequests[Req_ISActor] : string.Empty; }
      set {
        if (apirequests.ContainsKey(Req_ISActor) && apirequests[Req_ISActor] == value)
          return;
        IsChangeSelect = true;
        apirequests[Req_ISActor] = value;
      }
    }
    public string SelArtist {
      get { return apirequests.ContainsKey(Req_ISArtist) ? apirequests[Req_ISArtist] : string.Empty; }
      set {
        if (apirequests.ContainsKey(Req_ISArtist) && apirequests[Req_ISArtist] == value)
          return;
        IsChangeSelect = true;
        apirequests[Req_ISArtist] = value;
      }
    }
    public string SelAuthor {
      get { return apirequests.ContainsKey(Req_ISAuthor) ? apirequests[Req_ISAuthor] : string.Empty; }
      set {
        if (apirequests.ContainsKey(Req_ISAuthor) && apirequests[Req_ISAuthor] == value)
          return;
        IsChangeSelect = true;
        apirequests[Req_ISAuthor] = value;
      }
    }
    public string SelBrand {
      get { return apirequests.ContainsKey(Req_ISBrand) ? apirequests[Req_ISBrand] : string.Empty; }
      set {
        if (apirequests.ContainsKey(Req_ISBrand) && apirequests[Req_ISBrand] == value)
          return;
        IsChangeSelect = true;
        apirequests[Req_ISBrand] = value;
      }
    }
    public string SelBrowseNode {
      get { return apirequests.ContainsKey(Req_ISBrowseNode) ? apirequests[Req_ISBrowseNode] : string.Empty; }
      set {
        if (apirequests.ContainsKey(Req_ISBrowseNode) && apirequests[Req_ISBrowseNode] == value)
          return;
        IsChangeSelect = true;
        apirequests[Req_ISBrowseNode] = value;
      }
    }
    public string SelDirector {
      get { return apirequests.ContainsKey(Req_ISDirector) ? apirequests[Req_ISDirector] : string.Empty; }
      set {
        if (apirequests.ContainsKey(Req_ISDirector) && apirequests[Req_ISDirector] == value)
          return;
        IsChangeSelect = true;
        apirequests[Req_ISDirector] = value;
      }
    }
    /// <summary>
    /// Stored as text like every other condition; nothing here checks that the value is numeric.
    /// </summary>
    public string SelItemPage {
      get { return apirequests.ContainsKey(Req_ISItemPage) ? apirequests[Req_ISItemPage] : string.Empty; }
      set {
        if (apirequests.ContainsKey(Req_ISItemPage) && apirequests[Req_ISItemPage] == value)
          return;
        IsChangeSelect = true;
        apirequests[Req_ISItemPage] = value;
      }
    }
    public string SelKeywords {
      get { return apirequests.ContainsKey(Req_ISKeywords) ? apirequests[Req_ISKeywords] : string.Empty; }
      set {
        if (apirequests.ContainsKey(Req_ISKeywords) && apirequests[Req_ISKeywords] == value)
          return;
        IsChangeSelect = true;
        apirequests[Req_ISKeywords] = value;
      }
    }
    public string SelManufacturer {
      get { return apirequests.ContainsKey(Req_ISManufacturer) ? apirequests[Req_ISManufacturer] : string.Empty; }
      set {
        if (apirequests.ContainsKey(Req_ISManufacturer) && apirequests[Req_ISManufacturer] == value)
          return;
        IsChangeSelect = true;
        apirequests[Req_ISManufacturer] = value;
      }
    }
    /// <summary>
    /// The price bounds are stored as given, and no check compares the minimum with the maximum.
    /// </summary>
    public string SelMaximumPrice {
      get { return apirequests.ContainsKey(Req_ISMaximumPrice) ? apirequests[Req_ISMaximumPrice] : string.Empty; }
      set {
        if (apirequests.ContainsKey(Req_ISMaximumPrice) && apirequests[Req_ISMaximumPrice] == value)
          return;
        IsChangeSelect = true;
        apirequests[Req_ISMaximumPrice] = value;
      }
    }
    public string SelMinimumPrice {
      get { return apirequests.ContainsKey(Req_ISMinimumPrice) ? apirequests[Req_ISMinimumPrice] : string.Empty; }
      set {
        if (apirequests.ContainsKey(Req_ISMinimumPrice) && apirequests[Req_ISMinimumPrice] == value)
          return;
        IsChangeSelect = true;
        apirequests[Req_ISMinimumPrice] = value;
      }
    }
    public string SelPublisher {
      get { return apirequests.ContainsKey(Req_ISPublisher) ? apirequests[Req_ISPublisher] : string.Empty; }
      set {
        if (apirequests.ContainsKey(Req_ISPublisher) && apirequests[Req_ISPublisher] == value)
          return;
        IsChangeSelect = true;
        apirequests[Req_ISPublisher] = value;
      }
    }
    /// <summary>
    /// initapidata assigns a default here, so this key is present after initialisation.
    /// </summary>
    public string SelResponseGroup {
      get { return apirequests.ContainsKey(Req_ISResponseGroup) ? apirequests[Req_ISResponseGroup] : string.Empty; }
      set {
        if (apirequests.ContainsKey(Req_ISResponseGroup) && apirequests[Req_ISResponseGroup] == value)
          return;
        IsChangeSelect = true;
        apirequests[Req_ISResponseGroup] = value;
      }
    }
    /// <summary>
    /// ResTotalPages reads this value. Empty or the All value selects the larger page cap.
    /// </summary>
    public string SelSearchIndex {
      get { return apirequests.ContainsKey(Req_ISSearchIndex) ? apirequests[Req_ISSearchIndex] : string.Empty; }
      set {
        if (apirequests.ContainsKey(Req_ISSearchIndex) && apirequests[Req_ISSearchIndex] == value)
          return;
        IsChangeSelect = true;
        apirequests[Req_ISSearchIndex] = value;
      }
    }
    public string SelSort {
      get { return apirequests.ContainsKey(Req_ISSort) ? apirequests[Req_ISSort] : string.Empty; }
      set {
        if (apirequests.ContainsKey(Req_ISSort) && apirequests[Req_ISSort] == value)
          return;
        IsChangeSelect = true;
        apirequests[Req_ISSort] = value;
      }
    }
    public string SelTitle {
      get { return apirequests.ContainsKey(Req_ISTitle) ? apirequests[Req_ISTitle] : string.Empty; }
      set {
        if (apirequests.ContainsKey(Req_ISTitle) && apirequests[Req_ISTitle] == value)
          return;
        IsChangeSelect = true;
        apirequests[Req_ISTitle] = value;
      }
    }
    /// <summary>
    /// Unlike the others, this property uses the Req_EnableAdult key rather than an
    /// ItemSearch-prefixed key, but it follows the same change-tracking rule.
    /// </summary>
    public string SelEnableAdult {
      get { return apirequests.ContainsKey(Req_EnableAdult) ? apirequests[Req_EnableAdult] : string.Empty; }
      set {
        if (apirequests.ContainsKey(Req_EnableAdult) && apirequests[Req_EnableAdult] == value)
          return;
        IsChangeSelect = true;
        apirequests[Req_EnableAdult] = value;
      }
    }
    #endregion

    #region レスポンス情報
    /// <summary>
    /// 総ページ数（検索カテゴリに応じた上限あり）
    /// </summary>
    public int ResTotalPages {
      // Returns 0 whenever the last request failed. Otherwise it queries the response again on
      // every read, so callers that need the value repeatedly may want to keep it.
      get {
        int totalpages = 0;
        if (issuccess) {
          XNamespace xns = apiresponse.Root.Name.Namespace;
          // Reads TotalPages from each Items element under ItemSearchResponse. A missing
          // TotalPages element yields "0" rather than null.
          var result = from x in apiresponse.Descendants(xns + Res_ItemSearchResponse).Elements(xns + Res_Items)
                       select new {
                         totalpages = x.Element(xns + Res_TotalPages) != null ? x.Element(xns + Res_TotalPages).Value : "0"
                       };
          // A value is used only when exactly one Items element exists; zero or several leave the
          // result at 0. int.Parse throws if the element holds non-numeric text.
          if (result.Count() == 1)
            totalpages = int.Parse(result.ElementAt(0).totalpages);
          int maxpages = 0;
          // The cap depends on the search index. An empty index is treated the same as the All
          // index.
          if (string.IsNullOrEmpty(SelSearchIndex) || SelSearchIndex == Req_ISSearchIndex_Val_All)
            maxpages = Res_TotalPages_Max_All;
          else
            maxpages = Res_TotalPages_Max;
          // Clamps to the cap. If the response reports more pages than maxpages, maxpages is
          // returned, so paging never asks beyond the limit.
          totalpages = totalpages > maxpages ? maxpages : totalpages;
        }
        return totalpages;
      }
    }

    /// <summary>
    /// 総件数
    /// </summary>
    public int ResTotalResults {
      // Same lookup as ResTotalPages, but without a cap, and 0 when the request failed or there is
      // not exactly one Items element.
      get {
        int totalresults = 0;
        if (issuccess) {
          XNamespace xns = apiresponse.Root.Name.Namespace;
          var result = from x in apiresponse.Descendants(xns + Res_ItemSearchResponse).Elements(xns + Res_Items)
                       select new {
                         totalresults = x.Element(xns + Res_TotalResults) != null ? x.Element(xns + Res_TotalResults).Value : "0"
                       };
          if (result.Count() == 1)
            totalresults = int.Parse(result.ElementAt(0).totalresults);
        }
        return totalresults;
      }
    }
    #endregion

    /// <summary>
    /// サイト設定を指定してインスタンスを生成します。
    /// </summary>
    public mdlamazonjpitems(mdlamazonjpsiteconfig sc) {
      // sc may be null. In that case execselect leaves the favorites site filter as it was and
      // stores siteid 0 in every row.
      siteconfig = sc;
    }

    /// <summary>
    /// APIリクエストの初期値を設定します。
    /// </summary>
    protected override void initapidata() {
      // The base defaults are set first, then operation and response group are overwritten. Going
      // through the setters means a value that differs from the base one marks IsChangeSelect.
      base.initapidata();
      SelOperation = Req_Operation_val_ItemSearch;
      SelResponseGroup = Req_ISResponseGroup_val_Medium;
    }

    /// <summary>
    /// 商品セレクト＆ビュー実行時のレスポンスからデータを生成します。
    /// </summary>
    #region execselect()
    protected override void execselect() {
      /* セレクト */
      base.execselect();
      /* 失敗時は終了 */
      if (!issuccess)
        return;
      /* サイトを指定します。 */
      if (siteconfig != null) {
        // Cleared before parsing, so a SiteID that is not an integer leaves no site filter from an
        // earlier run. In that case the rows get siteid 0.
        favorites.SelItemSite = null;
        int siteid = 0;
        if (int.TryParse(siteconfig.SiteID, out siteid))
          favorites.SelItemSite = siteid;
      }
      /* お気に入りを参照します。 */
      this.favorites.ExecSelect();
      /* 商品セレクト＆ビューの表を構成します。 */
      try {
        /* XMLドキュメント名前空間 */
        XNamespace xns = apiresponse.Root.Name.Namespace;
        /* お気に入りを結合 */
        var result = from x in apiresponse.Descendants(xns + Res_ItemSearchResponse).Elements(xns + Res_Items).Elements(xns + Res_Item)
                     join y in favorites.Model.Rows.Cast<DataRow>() on x.Element(xns + Res_asin).Value equals y[Items_Col_ItemId].ToString() into z
                     from a in z.DefaultIfEmpty()
                     select new {
                       // Each field falls back to an empty string when any element on its path is
                       // absent. Later code turns the empty string into "-", the noimage picture
                       // or no seller line. The query is a left join through into z and
                       // DefaultIfEmpty, so a is null for items without a favorite. If two
                       // favorite rows share one ItemId, that item yields two records. The query
                       // is deferred and runs in the foreach below, inside this try block.
                       asin = x.Element(xns + Res_asin) != null ? (string)x.Element(xns + Res_asin).Value : string.Empty,
                       detailpageurl = x.Element(xns + Res_detailpageurl) != null ? (string)x.Element(xns + Res_detailpageurl).Value : string.Empty,
                       title = x.Element(xns + Res_itemattributes) != null && x.Element(xns + Res_itemattributes).Element(xns + Res_title) != null ? (string)x.Element(xns + Res_itemattributes).Element(xns + Res_title).Value : string.Empty,
                       img = x.Element(xns + Res_smallImage) != null && x.Element(xns + Res_smallImage).Element(xns + Res_url) != null ? (string)x.Element(xns + Res_smallImage).Element(xns + Res_url).Value : string.Empty,
                       listprice = x.Element(xns + Res_itemattributes) != null && x.Element(xns + Res_itemattributes).Element(xns + Res_listprice) != null && x.Element(xns + Res_itemattributes).Element(xns + Res_listprice).Element(xns + Res_formattedprice) != null ? (string)x.Element(xns + Res_itemattributes).Element(xns + Res_listprice).Element(xns + Res_formattedprice).Value : string.Empty,
                       listpriceamount = x.Element(xns + Res_itemattributes) != null && x.Element(xns + Res_itemattributes).Element(xns + Res_listprice) != null && x.Element(xns + Res_itemattributes).Element(xns + Res_listprice).Element(xns + Res_amount) != null ? (string)x.Element(xns + Res_itemattributes).Element(xns + Res_listprice).Element(xns + Res_amount).Value : string.Empty,
                       lowestnewprice = x.Element(xns + Res_offersummary) != null && x.Element(xns + Res_offersummary).Element(xns + Res_lowestnewprice) != null && x.Element(xns + Res_offersummary).Element(xns + Res_lowestnewprice).Element(xns + Res_formattedprice) != null ? (string)x.Element(xns + Res_offersummary).Element(xns + Res_lowestnewprice).Element(xns + Res_formattedprice).Value : string.Empty,
                       lowestnewpriceamount = x.Element(xns + Res_offersummary) != null && x.Element(xns + Res_offersummary).Element(xns + Res_lowestnewprice) != null && x.Element(xns + Res_offersummary).Element(xns + Res_lowestnewprice).Element(xns + Res_amount) != null ? (string)x.Element(xns + Res_offersummary).Element(xns + Res_lowestnewprice).Element(xns + Res_amount).Value : string.Empty,
                       lowestusedprice = x.Element(xns + Res_offersummary) != null && x.Element(xns + Res_offersummary).Element(xns + Res_lowestusedprice) != null && x.Element(xns + Res_offersummary).Element(xns + Res_lowestusedprice).Element(xns + Res_formattedprice) != null ? (string)x.Element(xns + Res_offersummary).Element(xns + Res_lowestusedprice).Element(xns + Res_formattedprice).Value : string.Empty,
                       lowestusedpriceamount = x.Element(xns + Res_offersummary) != null && x.Element(xns + Res_offersummary).Element(xns + Res_lowestusedprice) != null && x.Element(xns + Res_offersummary).Element(xns + Res_lowestusedprice).Element(xns + Res_amount) != null ? (string)x.Element(xns + Res_offersummary).Element(xns + Res_lowestusedprice).Element(xns + Res_amount).Value : string.Empty,
                       lowestcollectibleprice = x.Element(xns + Res_offersummary) != null && x.Element(xns + Res_offersummary).Element(xns + Res_lowestcollectibleprice) != null && x.Element(xns + Res_offersummary).Element(xns + Res_lowestcollectibleprice).Element(xns + Res_formattedprice) != null ? (string)x.Element(xns + Res_offersummary).Element(xns + Res_lowestcollectibleprice).Element(xns + Res_formattedprice).Value : string.Empty,
                       lowestcollectiblepriceamount = x.Element(xns + Res_offersummary) != null && x.Element(xns + Res_offersummary).Element(xns + Res_lowestcollectibleprice) != null && x.Element(xns + Res_offersummary).Element(xns + Res_lowestcollectibleprice).Element(xns + Res_amount) != null ? (string)x.Element(xns + Res_offersummary).Element(xns + Res_lowestcollectibleprice).Element(xns + Res_amount).Value : string.Empty,
                       lowestrefurbishedprice = x.Element(xns + Res_offersummary) != null && x.Element(xns + Res_offersummary).Element(xns + Res_lowestrefurbishedprice) != null && x.Element(xns + Res_offersummary).Element(xns + Res_lowestrefurbishedprice).Element(xns + Res_formattedprice) != null ? (string)x.Element(xns + Res_offersummary).Element(xns + Res_lowestrefurbishedprice).Element(xns + Res_formattedprice).Value : string.Empty,
                       lowestrefurbishedpriceamount = x.Element(xns + Res_offersummary) != null && x.Element(xns + Res_offersummary).Element(xns + Res_lowestrefurbishedprice) != null && x.Element(xns + Res_offersummary).Element(xns + Res_lowestrefurbishedprice).Element(xns + Res_amount) != null ? (string)x.Element(xns + Res_offersummary).Element(xns + Res_lowestrefurbishedprice).Element(xns + Res_amount).Value : string.Empty,
                       totalnew = x.Element(xns + Res_offersummary) != null && x.Element(xns + Res_offersummary).Element(xns + Res_totalnew) != null ? (string)x.Element(xns + Res_offersummary).Element(xns + Res_totalnew).Value : string.Empty,
                       totalused = x.Element(xns + Res_offersummary) != null && x.Element(xns + Res_offersummary).Element(xns + Res_totalused) != null ? (string)x.Element(xns + Res_offersummary).Element(xns + Res_totalused).Value : string.Empty,
                       totalcollectible = x.Element(xns + Res_offersummary) != null && x.Element(xns + Res_offersummary).Element(xns + Res_totalcollectible) != null ? (string)x.Element(xns + Res_offersummary).Element(xns + Res_totalcollectible).Value : string.Empty,
                       totalrefurbished = x.Element(xns + Res_offersummary) != null && x.Element(xns + Res_offersummary).Element(xns + Res_totalrefurbished) != null ? (string)x.Element(xns + Res_offersummary).Element(xns + Res_totalrefurbished).Value : string.Empty,
                       salesrank = x.Element(xns + Res_salesrank) != null ? (string)x.Element(xns + Res_salesrank).Value : string.Empty,
                       isfavorite = a == null ? false : true,
                       favoriteid = a == null ? string.Empty : a[Items_Col_FavoriteId].ToString(),
                       siteid = favorites.SelItemSite.HasValue ? favorites.SelItemSite.Value : 0
                     };
        /* 商品セレクト＆ビューの表を生成 */
        model.Columns.Add(Items_Col_ItemId);
        // Image and Availability are typed as Image, and IsFavorite as bool. Columns added without
        // a type default to string, so the int siteid is stored as text.
        model.Columns.Add(new DataColumn(Items_Col_Image, typeof(Image)));
        model.Columns.Add(Items_Col_Name);
        model.Columns.Add(Items_Col_Price);
        model.Columns.Add(Items_Col_Price1);
        model.Columns.Add(Items_Col_Price2);
        model.Columns.Add(Items_Col_Price3);
        model.Columns.Add(Items_Col_Price4);
        // Holds one of two bundled icons chosen from the summed offer counts, not a value from the
        // response.
        model.Columns.Add(new DataColumn(Items_Col_Availability, typeof(Image)));
        model.Columns.Add(Items_Col_SalesRank);
        model.Columns.Add(new DataColumn(Items_Col_IsFavorite, typeof(bool)));
        model.Columns.Add(Items_Col_FavoriteId);
        // These columns are added on each execselect call, so the model is expected to have no
        // columns of these names at this point.
        model.Columns.Add(Items_Col_SiteId);
        // Enumerating result runs the joined query here. Any exception from XML access or parsing
        // inside it jumps to the catch, and the rows added before it stay in the model.
        foreach (var s in result) {
          var row = model.NewRow();
	        // Sums the new, used, collectible and refurbished offer counts, with empty or
	        // unparsable counts adding nothing. For example new "3", used "2" and the others empty
	        // give 5, which selects StockOk.
	        int totalnewofferlisting = 0;
          int totalnewofferlistingtmp = 0;
          if (int.TryParse(s.totalnew, out totalnewofferlistingtmp)) totalnewofferlisting += totalnewofferlistingtmp;
          if (int.TryParse(s.totalused, out totalnewofferlistingtmp)) totalnewofferlisting += totalnewofferlistingtmp;
          if (int.TryParse(s.totalcollectible, out totalnewofferlistingtmp)) totalnewofferlisting += totalnewofferlistingtmp;
          if (int.TryParse(s.totalrefurbished, out totalnewofferlistingtmp)) totalnewofferlisting += totalnewofferlistingtmp;
          row[Items_Col_ItemId] = s.asin;
          // Items without a small image URL get the bundled noimage resource. Otherwise
          // getwebimage supplies the picture from the URL.
          row[Items_Col_Image] = string.IsNullOrEmpty(s.img) ? ralvenix.forwin.view.win.Properties.Resources.noimage : getwebimage(s.img);
          row[Items_Col_Name] = s.title;
          // The list price is the formatted text from the response, or "-" when absent.
          row[Items_Col_Price] = string.IsNullOrEmpty(s.listprice) ? "-" : s.listprice;
          // Builds up to three parts: the discount line from getper, the lowest new formatted
          // price or "-", and a seller-count line. For example list amount "2000", lowest new
          // amount "1500" and totalnew "1234" give "25％OFF", a newline, the formatted price, a
          // newline and "（1,234店出品）". int.Parse throws on a non-numeric count, which the catch
          // handles.
          row[Items_Col_Price1] = getper(s.listpriceamount, s.lowestnewpriceamount)
						  + (string.IsNullOrEmpty(s.lowestnewprice) ? "-" : s.lowestnewprice)
						  + (string.IsNullOrEmpty(s.totalnew) || s.totalnew == "0" ? string.Empty : Environment.NewLine + "（" + int.Parse(s.totalnew).ToString("#,#") + "店出品）");
          // Same layout for used offers, with the discount against the same list amount.
          row[Items_Col_Price2] = getper(s.listpriceamount, s.lowestusedpriceamount) 
						  + (string.IsNullOrEmpty(s.lowestusedprice) ? "-" : s.lowestusedprice)
						  + (string.IsNullOrEmpty(s.totalused) || s.totalused == "0" ? string.Empty : Environment.NewLine + "（" + int.Parse(s.totalused).ToString("#,#") + "店出品）");
          // Same layout for collectible offers.
          row[Items_Col_Price3] = getper(s.listpriceamount, s.lowestcollectiblepriceamount) 
						  + (string.IsNullOrEmpty(s.lowestcollectibleprice) ? "-" : s.lowestcollectibleprice)
						  + (string.IsNullOrEmpty(s.totalcollectible) || s.totalcollectible == "0" ? string.Empty : Environment.NewLine + "（" + int.Parse(s.totalcollectible).ToString("#,#") + "店出品）");
          // Same layout for refurbished offers.
          row[Items_Col_Price4] = getper(s.listpriceamount, s.lowestrefurbishedpriceamount) 
						  + (string.IsNullOrEmpty(s.lowestrefurbishedprice) ? "-" : s.lowestrefurbishedprice)
						  + (string.IsNullOrEmpty(s.totalrefurbished) || s.totalrefurbished == "0" ? string.Empty : Environment.NewLine + "（" + int.Parse(s.totalrefurbished).ToString("#,#") + "店出品）");
          // An item with no offers of any kind, or with only unparsable counts, shows StockNg.
          row[Items_Col_Availability] = totalnewofferlisting <= 0 ? ralvenix.forwin.view.win.Properties.Resources.StockNg : ralvenix.forwin.view.win.Properties.Resources.StockOk;
          // The rank text gets the 位 suffix, and a missing rank shows "-".
          row[Items_Col_SalesRank] = string.IsNullOrEmpty(s.salesrank) ? "-" : s.salesrank + "位";
          row[Items_Col_IsFavorite] = s.isfavorite;
          // Empty for items that are not favorites. Otherwise it is the FavoriteId from the joined
          // favorite row, converted to text.
          row[Items_Col_FavoriteId] = s.favoriteid;
          row[Items_Col_SiteId] = s.siteid;
          model.Rows.Add(row);
        }
      } catch (Exception e) {
        // Marks the whole select as failed and keeps the exception text in msg. Rows already added
        // are not removed.
        issuccess = false;
        msg = "データの生成に失敗しました。" + e.Message;
      }
    }
    #endregion
    /// <summary>
    /// Returns the whole-percent discount of price against the list amount, followed by a newline,
    /// or an empty string. Both inputs must be integer text, since int.Parse throws on decimals and
    /// callers rely on their own catch. Example: list "3000" and price "2400" give floor((1 − 0.8)
    /// × 100) = 20, so the result is "20％OFF" and a newline.
    /// </summary>
    protected string getper(string listpriceamount, string price) {
      var per = string.Empty;
      // If either amount is missing, no discount is shown.
      if (!string.IsNullOrEmpty(listpriceamount) && !string.IsNullOrEmpty(price)) { 
        int p = 0;
        // The division runs only when price is below the list amount. A list amount of 0 with a
        // non-negative price skips it, so no division by zero happens. An equal or higher price
        // leaves p at 0.
        if (int.Parse(price) < int.Parse(listpriceamount)) 
          p = (int)Math.Floor((1 - (Double.Parse(price) / Double.Parse(listpriceamount))) * 100);
        // Discounts under one percent floor to 0 and are dropped. For example list 1000 and price
        // 995 give 0.5, which floors to 0 and yields an empty string.
        if (p > 0)
          per = p.ToString() + "％OFF" + Environment.NewLine;
      }
      return per;
    }
	}
}

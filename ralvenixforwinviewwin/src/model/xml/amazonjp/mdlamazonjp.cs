/*
 * Declares request keys and response element names for a product-search web API, plus a settings
 * reader that parses its XML reply. The abstract base sets the endpoint in initapidata and exposes
 * SelOperation, which stores the chosen operation in the shared apirequests map and raises
 * IsChangeSelect only when the value actually changes. The derived settings class picks its
 * operation during initapidata and forces IsChangeSelect in init. Once issuccess holds, its
 * getters read apiresponse: per-site values come from a single amazonmst element, and the sort
 * list for the index named by SelSearchIndex is copied into a fresh two-column DataTable kept in
 * model.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using ralvenix.forwin.view.win.model;
using System.Windows.Forms;

namespace ralvenix.forwin.view.win.model.xml.amazonjp
{
    /// <summary>
    /// AmazonのマスタXMLを管理するクラス
    /// </summary>
    public abstract class mdlamazonjp : mdlxml
    {

        /// <summary>
        /// リクエスト：バックヤード操作
        /// </summary>
        protected const string Req_Operation = "ReqOperation";
        /// <summary>
        /// Values stored under the Req_Operation key to choose which remote operation runs;
        /// SelOperation is the setter that writes them.
        /// </summary>
        protected const string Req_Operation_val_BrowseNodeLookup = "BrowseNodeLookup";
        protected const string Req_Operation_val_ItemSearch = "ItemSearch";

        /// <summary>
        /// リクエスト：状態
        /// </summary>
        protected const string Req_Condition = "ReqCondition";
        
        /// <summary>
        /// リクエスト：成人向けを含む
        /// <para>activeの時、含む
        /// </para>
        /// </summary>
        protected const string Req_EnableAdult = "ReqEnableAdult";

        /// <summary>
        /// リクエスト：指定したIDを1件検索
        /// </summary>
        protected const string Req_ILItemId = "ReqILItemId";
       /// <summary>
        /// リクエスト：ItemLookup:返却フォーマット
        /// </summary>
        protected const string Req_ILResponseGroup = "ReqILResponseGroup";

        /// <summary>
        /// リクエスト：BrowseNodeLookup:子ノード取得元
        /// </summary>
        protected const string Req_BNLBrowseNodeId = "ReqBNLBrowseNodeId";
        /// <summary>
        /// リクエスト：BrowseNodeLookup:返却データ形態
        /// </summary>
        protected const string Req_BNLResponseGroup = "ReqBNLResponseGroup";

        /// <summary>
        /// リクエスト：ItemSearch:出演俳優名
        /// </summary>
        protected const string Req_ISActor = "ReqISActor";
        /// <summary>
        /// リクエスト：ItemSearch:アーティスト名
        /// </summary>
        protected const string Req_ISArtist = "ReqISArtist";
        /// <summary>
        /// リクエスト：ItemSearch:著者名
        /// </summary>
        protected const string Req_ISAuthor = "ReqISAuthor";
        /// <summary>
        /// リクエスト：ItemSearch:ブランド名
        /// </summary>
        protected const string Req_ISBrand = "ReqISBrand";
        /// <summary>
        /// リクエスト：ItemSearch:ブラウズノードコード
        /// </summary>
        protected const string Req_ISBrowseNode = "ReqISBrowseNode";
        /// <summary>
        /// リクエスト：ItemSearch:監督名
        /// </summary>
        protected const string Req_ISDirector = "ReqISDirector";
        /// <summary>
        /// リクエスト：ItemSearch:ページ数
        /// </summary>
        protected const string Req_ISItemPage = "ReqISItemPage";
        /// <summary>
        /// リクエスト：ItemSearch:キーワード
        /// </summary>
        protected const string Req_ISKeywords = "ReqISKeywords";
        /// <summary>
        /// リクエスト：ItemSearch:メーカー名
        /// </summary>
        protected const string Req_ISManufacturer = "ReqISManufacturer";
        /// <summary>
        /// リクエスト：ItemSearch:最高価格
        /// </summary>
        protected const string Req_ISMaximumPrice = "ReqISMaximumPrice";
        /// <summary>
        /// リクエスト：ItemSearch:最低価格
        /// </summary>
        protected const string Req_ISMinimumPrice = "ReqISMinimumPrice";
        /// <summary>
        /// リクエスト：ItemSearch:出版社コード
        /// </summary>
        protected const string Req_ISPublisher = "ReqISPublisher";
        /// <summary>
        /// リクエスト：ItemSearch:返却フォーマット
        /// </summary>
        protected const string Req_ISResponseGroup = "ReqISResponseGroup";
        /// <summary>
        /// Value meant for the Req_ISResponseGroup key.
        /// </summary>
        protected const string Req_ISResponseGroup_val_Medium = "Medium";
        /// <summary>
        /// リクエスト：ItemSearch:検索対象の商品カテゴリー
        /// </summary>
        protected const string Req_ISSearchIndex = "ReqISSearchIndex";
        /// <summary>
        /// Value meant for the Req_ISSearchIndex key, selecting every category instead of a single
        /// one.
        /// </summary>
        protected const string Req_ISSearchIndex_Val_All = "All";
        /// <summary>
        /// リクエスト：ItemSearch:ソート順指定
        /// </summary>
        protected const string Req_ISSort = "ReqISSort";
        /// <summary>
        /// リクエスト：ItemSearch:商品名
        /// </summary>
        protected const string Req_ISTitle = "ReqISTitle";


     /////レスポンスタグ
        protected const string Res_Children = "Children";
        /// <summary>
        /// Element names matched against the XML reply. LINQ to XML compares names
        /// case-sensitively, so each string must match the reply's spelling and case exactly.
        /// </summary>
        protected const string Res_BrowseNode = "BrowseNode";
        protected const string Res_SearchIndex = "SearchIndex";
        protected const string Res_BrowseNodeId = "BrowseNodeId";
        protected const string Res_Name = "Name";
        
        /// <summary>
        /// レスポンス：ItemSearchのレスポンスタグです
        /// </summary>
        protected const string Res_ItemSearchResponse = "ItemSearchResponse";
        protected const string Res_Items = "Items";
        protected const string Res_Item = "Item";      
        
        protected const string Res_TotalPages = "TotalPages";
        protected const int    Res_TotalPages_Max = 10;
        protected const int    Res_TotalPages_Max_All = 5;  
        protected const string Res_TotalResults = "TotalResults";

        /// <summary>
        /// レスポンス：AmazonJPの「設定」情報から取得したレスポンスタグです
        /// </summary>
        protected const string Res_amazonsearchindexsortlist = "amazonsearchindexsortlist";
        /// <summary>
        /// Element whose children hold the per-site settings read by SiteID through TooltipDetail
        /// below.
        /// </summary>
        protected const string Res_amazonmst = "amazonmst";

        /// <summary>
        /// Names of fields inside each returned item element.
        /// </summary>
        protected const string Res_asin = "ASIN";
        protected const string Res_detailpageurl = "DetailPageURL";

        protected const string Res_itemattributes = "ItemAttributes";
        protected const string Res_title = "Title";
        protected const string Res_smallImage = "SmallImage";
        protected const string Res_mediumimage = "MediumImage";
        protected const string Res_url = "URL";

        protected const String Res_listprice = "ListPrice";
        protected const string Res_formattedprice = "FormattedPrice";
        protected const string Res_amount = "Amount";
        protected const string Res_offersummary = "OfferSummary";
        protected const string Res_lowestnewprice = "LowestNewPrice";
        protected const string Res_lowestusedprice = "LowestUsedPrice";
        protected const string Res_lowestcollectibleprice = "LowestCollectiblePrice";
        protected const string Res_lowestrefurbishedprice = "LowestRefurbishedPrice";
        protected const string Res_totalnew = "TotalNew";
        protected const string Res_totalused = "TotalUsed";
        protected const string Res_totalcollectible = "TotalCollectible";
        protected const string Res_totalrefurbished = "TotalRefurbished";

        protected const string Res_salesrank = "SalesRank";

        protected const string Res_customerreviews = "CustomerReviews";
        protected const string Res_iframeurl = "IFrameURL";

        protected const string Res_manufacturer = "Manufacturer";
        protected const string Res_brand = "Brand";
        protected const string Res_releasedate = "ReleaseDate";
        protected const string Res_publicationdate = "PublicationDate";
        protected const string Res_binding = "Binding";
        protected const string Res_department = "Department";
        protected const string Res_productgroup = "ProductGroup";
        protected const string Res_artist = "Artist";
        protected const string Res_actor = "Actor";
        protected const string Res_author = "Author";
        protected const string Res_director = "Director";
        protected const string Res_model = "Model";
        protected const string Res_size = "Size";
        protected const string Res_itemlink = "ItemLink";
        protected const string Res_itemlinks = "ItemLinks";
        protected const string Res_ean = "EAN";

        /// <summary>
        /// Reads and writes the operation entry in apirequests, so the operation travels with the
        /// other request parameters.
        /// </summary>
        protected string SelOperation
        {
            // Returns an empty string when no operation has been set yet, rather than failing on a
            // missing key.
            get { return (apirequests.ContainsKey(Req_Operation)) ? apirequests[Req_Operation] : string.Empty; }
            set
            {
                // Assigning the value already stored returns early, so IsChangeSelect is not
                // raised when nothing changed.
                if (apirequests.ContainsKey(Req_Operation) && apirequests[Req_Operation] == value) return;
                // The flag is raised before the new value is stored; both happen only when the
                // value is new or the key is absent.
                IsChangeSelect = true;
                apirequests[Req_Operation] = value;
            }
        }

        public mdlamazonjp() : base()
        {
        }

        /// <summary>
        /// Runs the base setup first, then sets apiurl. Any apiurl the base assigned is replaced,
        /// so every subclass posts to this single endpoint.
        /// </summary>
        protected override void  initapidata()
        {
            base.initapidata();
            apiurl = @"http://shop-search.example/amazon/api.aspx";
        }
    }
    /// <summary>
    /// AmazonのSiteConfig情報を管理するクラス
    /// </summary>
    public class mdlamazonjpsiteconfig : mdlamazonjp
    {
        /// <summary>
        /// Plain auto-property with no change tracking, unlike SelOperation: setting it does not
        /// raise IsChangeSelect. It only affects the next read of SearchIndexSortList.
        /// </summary>
        public string SelSearchIndex
        {
            get;
            set;
        }

        /// <summary>
        /// サーチインデックスのソート順の一覧を取得します
        /// </summary>
        public DataTable SearchIndexSortList
        {
            get
            {
                // Returns null, not an empty table, when the request failed or no index is chosen.
                // Callers must check for null before binding.
                if (issuccess && !string.IsNullOrEmpty(SelSearchIndex))
                {
                    // Each read builds a new table and replaces whatever model held, so two reads
                    // return two separate objects and earlier rows are not kept.
                    this.model = new DataTable();
                    // Path through the reply: every amazonsearchindexsortlist element, then its
                    // child named by SelSearchIndex, then that child's item elements.
                    // SelSearchIndex becomes an XName here, so it must be a valid XML element
                    // name. A missing key or value child gives an empty string instead of a null.
                    var items = apiresponse.Descendants(Res_amazonsearchindexsortlist)
                                                   .Elements(SelSearchIndex)
                                                   .Elements(Res_item)
                                                   .Select(c => new { key= c.Element(Res_key)!=null ? c.Element(Res_key).Value:string.Empty, value = c.Element(Res_value)!=null ? c.Element(Res_value).Value:string.Empty  });

                    // Both columns are added before the query runs, because LINQ execution is
                    // deferred until the foreach below.
                    this.model.Columns.Add(Res_key);
                    this.model.Columns.Add(Res_value);
                    // One row per matched item, in document order. For example, two item elements
                    // under the chosen index, one of them without a value child, give two rows,
                    // and that row's value column is empty.
                    foreach (var item in items)
                    {
                        var newRow = this.model.NewRow();
                        newRow[Res_key] = item.key;
                        newRow[Res_value] = item.value;
                        this.model.Rows.Add(newRow);
                    }
                    // The same table is left in model, so other members reading model see this
                    // list.
                    return this.model;
                }
                // Reached when issuccess is false or SelSearchIndex is null or empty.
                return null;
            }
        }

        /// <summary>
        /// Amazonのマーケットプレイス
        /// </summary>
        public string SiteID
        {
            get
            {
                // Empty string is the fallback for a failed request, a missing element, or an
                // ambiguous reply.
                string retVal = string.Empty;
                if (issuccess)
                {
                    // Collects the siteid child of every amazonmst element anywhere in the reply,
                    // using an empty string where that child is missing.
                    var items = apiresponse.Descendants(Res_amazonmst)
                                                   .Select(c => new { siteid = c.Element(Res_siteid) != null ? c.Element(Res_siteid).Value : string.Empty });
                    // A value is taken only when exactly one amazonmst element exists. With zero,
                    // or with two that both carry a siteid, the result stays empty.
                    if (items.Count() == 1) retVal =items.ElementAt(0).siteid;
                }
                return retVal;
            }
        }

        /// <summary>
        /// Amazonのマーケットプレイス名
        /// </summary>
        public string SiteName
        {
            get
            {
                string retVal = string.Empty;
                if (issuccess)
                {
                    var items = apiresponse.Descendants(Res_amazonmst)
                                                   .Select(c => new { sitename = c.Element(Res_sitename) != null ? c.Element(Res_sitename).Value : string.Empty });
                    // Same single-element rule as SiteID: zero or several amazonmst elements give
                    // an empty name.
                    if (items.Count() == 1) retVal =items.ElementAt(0).sitename;
                }
                return retVal;
            }
        }

        /// <summary>
        /// Amazonのマーケットプレイス情報のURL
        /// </summary>
        public string SiteURL
        {
            get
            {
                string retVal = string.Empty;
                if (issuccess)
                {
                    var items = apiresponse.Descendants(Res_amazonmst)
                                                   .Select(c => new { siteurl = c.Element(Res_siteurl) != null ? c.Element(Res_siteurl).Value : string.Empty });
                    // Exactly one amazonmst element is required; otherwise the URL is empty.
                    if (items.Count() == 1) retVal =items.ElementAt(0).siteurl;
                }
                return retVal;
            }
        }

        /// <summary>
        /// Amazonのサイトのルートカテゴリー
        /// </summary>
        public string SiteRootCategoryId
        {
            get
            {
                string retVal = string.Empty;
                if (issuccess)
                {
                    var items = apiresponse.Descendants(Res_amazonmst)
                                                   .Select(c => new { siterootcategoryid = c.Element(Res_siterootcategoryid) != null ? c.Element(Res_siterootcategoryid).Value : string.Empty });
                    // The category id is returned as text; callers needing a number must parse it
                    // and handle the empty string.
                    if (items.Count() == 1) retVal =items.ElementAt(0).siterootcategoryid;
                }
                return retVal;
            }
        }

        /// <summary>
        /// Amazonのサイトの画像インデックス
        /// </summary>
        public string SiteImageIndex
        {
            get
            {
                string retVal = string.Empty;
                if (issuccess)
                {
                    var items = apiresponse.Descendants(Res_amazonmst)
                                                   .Select(c => new { imageindex = c.Element(Res_imageindex) != null ? c.Element(Res_imageindex).Value : string.Empty });
                    // Same rule: a value only when exactly one amazonmst element is present.
                    if (items.Count() == 1) retVal =items.ElementAt(0).imageindex;
                }
                return retVal;
            }
        }

        /// <summary>
        /// 1ページに表示する商品数
        /// </summary>
        public string PageItem
        {
            get
            {
                string retVal = string.Empty;
                if (issuccess)
                {
                    var items = apiresponse.Descendants(Res_amazonmst)
                                                   .Select(c => new { pageitem = c.Element(Res_pageitem) != null ? c.Element(Res_pageitem).Value : string.Empty });
                    // Returned as a string, so a caller computing page sizes has to parse it. An
                    // empty result means the element was absent or not unique.
                    if (items.Count() == 1) retVal =items.ElementAt(0).pageitem;
                }
                return retVal;
            }
        }

        /// <summary>
        /// カテゴリの拡張情報が取れるように
        /// </summary>
        public string TooltipCategory
        {
            get
            {
                string retVal = string.Empty;
                if (issuccess)
                {
                    var items = apiresponse.Descendants(Res_amazonmst)
                                                   .Select(c => new { category = c.Element(Res_tooltip_category) != null ? c.Element(Res_tooltip_category).Value : string.Empty });
                    // Each tooltip getter runs its own query over apiresponse, so every read walks
                    // the reply again.
                    if (items.Count() == 1) retVal =items.ElementAt(0).category;
                }
                return retVal;
            }
        }

        /// <summary>
        /// 下位情報更新の抽出条件が取れるように
        /// </summary>
        public string TooltipFilter
        {
            get
            {
                string retVal = string.Empty;
                if (issuccess)
                {
                    var items = apiresponse.Descendants(Res_amazonmst)
                                                   .Select(c => new { filter = c.Element(Res_tooltip_filter) != null ? c.Element(Res_tooltip_filter).Value : string.Empty });
                    // Empty unless exactly one amazonmst element exists and it has the filter
                    // child.
                    if (items.Count() == 1) retVal =items.ElementAt(0).filter;
                }
                return retVal;
            }
        }

        /// <summary>
        /// リスト情報の表示項目が取れるように
        /// </summary>
        public string TooltipList
        {
            get
            {
                string retVal = string.Empty;
                if (issuccess)
                {
                    var items = apiresponse.Descendants(Res_amazonmst)
                                                   .Select(c => new { list = c.Element(Res_tooltip_list) != null ? c.Element(Res_tooltip_list).Value : string.Empty });
                    // Same lookup pattern as TooltipFilter, applied to the list child.
                    if (items.Count() == 1) retVal =items.ElementAt(0).list;
                }
                return retVal;
            }
        }
        
        /// <summary>
        /// 詳細情報の表示項目が取れるように
        /// </summary>
        public string TooltipDetail
        {
            get
            {
                string retVal = string.Empty;
                if (issuccess)
                {
                    var items = apiresponse.Descendants(Res_amazonmst)
                                                   .Select(c => new { detail = c.Element(Res_tooltip_detail) != null ? c.Element(Res_tooltip_detail).Value : string.Empty });
                    // Same lookup pattern again, applied to the detail child.
                    if (items.Count() == 1) retVal =items.ElementAt(0).detail;
                }
                return retVal;
            }
        }

        public mdlamazonjpsiteconfig() : base()
        {
        }

        /// <summary>
        /// Raises IsChangeSelect after base.init, so this setting is the one in place when init
        /// returns, whatever the base did to the flag.
        /// </summary>
        protected override void init()
        {
            base.init();
            IsChangeSelect = true;
        }

        /// <summary>
        /// Chooses the operation only after base.initapidata has run. That sets apiurl first, and
        /// the SelOperation setter then stores the value and raises IsChangeSelect if it differs
        /// from what is already there.
        /// </summary>
        protected override void initapidata()
        {
            base.initapidata();
            SelOperation = Req_Operation_val_SiteConfig;
        }
    }
}

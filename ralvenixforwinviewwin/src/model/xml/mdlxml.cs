/*
 * Adds an HTTP and XML layer to the model base. A select builds a query URL from apiurl and the
 * apirequests dictionary, downloads the response, parses it into an XDocument and checks it for an
 * error root. Query parameters live in apirequests, which init creates once during construction,
 * so values set through subclass properties persist across selects while initmodel clears only the
 * previous response. A failure at any step is reported through msg and issuccess rather than
 * thrown. The constants name response elements and item table columns for subclasses, and
 * getwebimage downloads an image for display.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;

namespace ralvenix.forwin.view.win.model.xml
{
    public abstract class mdlxml : ralvenix.forwin.view.win.model.mdlobject
    {
        #region 定義

        #region APIリターンタグ

        /// <summary>
        /// A response whose root element has this name is treated as an API error, and its text
        /// becomes the message.
        /// </summary>
        protected const string Res_error = "error";
        #endregion

        #region APIオペレーション定義
        protected const string Req_Operation_val_SiteConfig = "SiteConfig";
        #endregion

        #region 共通レスポンス
        protected const string Res_item = "item";
        protected const string Res_key = "key";
        protected const string Res_value = "value";

        protected const string Res_siteid = "siteid";
        protected const string Res_sitename = "sitename";
        protected const string Res_siteurl = "siteurl";
        protected const string Res_siterootcategoryid = "siterootcategoryid";
        protected const string Res_imageindex = "imageindex";
        protected const string Res_pageitem = "pageitem";

        protected const string Res_tooltip_keyword = "tooltipkeyword";
        protected const string Res_tooltip_category = "tooltipcategory";
        protected const string Res_tooltip_filter = "tooltipfilter";
        protected const string Res_tooltip_list = "tooltiplist";
        protected const string Res_tooltip_detail = "tooltipdetail";
        #endregion

        #region アイテム定義

        protected const string Items_Col_FavoriteId = "favoriteid";
        protected const string Items_Col_HistoryId = "historyid";
        protected const string Items_Col_ItemId = "itemid";
        protected const string Items_Col_Image = "image";
        protected const string Items_Col_Name = "name";
        protected const string Items_Col_Price = "price";
        protected const string Items_Col_Price1 = "price1";
        protected const string Items_Col_Price2 = "price2";
        protected const string Items_Col_Price3 = "price3";
        protected const string Items_Col_Price4 = "price4";
        protected const string Items_Col_SalesRank = "salesrank";
        protected const string Items_Col_Availability = "availability";
        protected const string Items_Col_ReviewAverage = "reviewaverage";
        protected const string Items_Col_ReviewCount = "reviewcount";
        protected const string Items_Col_ShopName = "shopname";
        protected const string Items_Col_Bids = "bids";
        protected const string Items_Col_EndTime = "endtime";
        protected const string Items_Col_StartTime = "starttime";
        protected const string Items_Col_NewItemIcon = "newitemicon";
        protected const string Items_Col_EscrowIcon = "escrowicon";
        protected const string Items_Col_EasyPaymentIcon = "easypaymenticon";
        protected const string Items_Col_FreeShippingIcon = "freeshippingicon";
        protected const string Items_Col_BuyNowIcon = "buynowicon";
        protected const string Items_Col_YBankIcon = "ybankicon";
        protected const string Items_Col_PointIcon = "pointicon";
        protected const string Items_Col_NewIcon = "newicon";
        protected const string Items_Col_FeaturedIcon = "featuredicon";
        protected const string Items_Col_EnglishIcon = "englishicon";
        protected const string Items_Col_WrappingIcon = "wrappingicon";
        protected const string Items_Col_StoreIcon = "storeicon";
        protected const string Items_Col_PublicIcon = "publicicon";
        protected const string Items_Col_GiftIcon = "gifticon";
        protected const string Items_Col_CheckIcon = "checkicon";

        protected const string Items_Col_IsFavorite = "isfavorite";
        protected const string Items_Col_IsHistory = "ishistory";

        protected const string Items_Col_SiteId = "siteid";
        protected const string Items_Col_UrlItem = "urlitem";
        #endregion

        #endregion

        #region メンバ変数

        /// <summary>
        /// Parsed body of the last select, reset to null before each query so that a failed call
        /// leaves no stale document.
        /// </summary>
        protected System.Xml.Linq.XDocument apiresponse;
        /// <summary>
        /// Query parameters keyed by request name; entries with null or empty values stay here but
        /// are left out of the URL.
        /// </summary>
        protected System.Collections.Generic.Dictionary<string, string> apirequests;
        protected string apiurl = string.Empty;
        /// <summary>
        /// The full URL actually requested by the last select, kept apart from the base apiurl so
        /// the endpoint is not overwritten.
        /// </summary>
        protected string execapiurl = string.Empty;

        #endregion

        #region コンストラクタ

        public mdlxml()
        {
        }

        #endregion

        #region オーバーライド

        /// <summary>
        /// Called only from init, so it runs once per object; overrides must call this first,
        /// because it clears apiurl and replaces the dictionary.
        /// </summary>
        protected virtual void initapidata()
        {
            this.apiurl = string.Empty;
            this.apirequests = new Dictionary<string, string>();
        }

        protected virtual string getapiurl()
        {
            string URLParam = string.Empty;
            // Parameters are appended in the dictionary's enumeration order; only values are
            // URL-encoded, and keys are used as written.
            foreach (System.Collections.Generic.KeyValuePair<string, string> apikvp in this.apirequests)
            {
                //パラメータが正しい場合のみ
                if (!string.IsNullOrEmpty(apikvp.Value))
                {
                    // The first kept parameter gets '?' and later ones '&': for example base U
                    // with ReqOperation=ItemSearch and ReqQuery='a b' gives
                    // U?ReqOperation=ItemSearch&ReqQuery=a+b.
                    URLParam = URLParam + ((string.IsNullOrEmpty(URLParam)) ? "?" : "&") + apikvp.Key + "=" + System.Web.HttpUtility.UrlEncode(apikvp.Value, System.Text.Encoding.UTF8);
                }
            }
            return this.apiurl + URLParam;
        }

        protected virtual void execselectvalidation()
        {
            // Each check is guarded by IsSuccess, so a later check never dereferences a response
            // or root that an earlier one found missing.
            bool IsSuccess = true;

            //レスポンスがない場合
            if (IsSuccess && this.apiresponse == null)
            {
                IsSuccess = false;
                this.msg = "APIから正常にデータが取得できませんでした。";
            }

            //ドキュメントが空だった場合
            if (IsSuccess && this.apiresponse.Root == null)
            {
                IsSuccess = false;
                this.msg = "APIから正常にデータが取得できませんでした。";
            }

            //エラーが発生していた場合
            if (IsSuccess && this.apiresponse.Root.Name.LocalName == Res_error)
            {
                IsSuccess = false;
                this.msg = this.apiresponse.Root.Value;
            }

            this.issuccess = IsSuccess;
        }
        #endregion

        #region アイコン

        #endregion

        #region 共通処理

        /// <summary>
        /// Returns null for an empty path or for any failure in download or decoding, so callers
        /// need only a null check.
        /// </summary>
        protected System.Drawing.Image getwebimage(string imagepath)
        {
            System.Drawing.Image image = null;
            try
            {
                if (!string.IsNullOrEmpty(imagepath))
                {
                    using (WebClient wc = new WebClient())
                    {
                        // GDI+ may keep reading from the stream later, so the image is built on a
                        // memory copy that stays open with it.
                        using (System.IO.Stream fs = wc.OpenRead(imagepath))
                        {
                            System.IO.MemoryStream ms = new System.IO.MemoryStream();
                            fs.CopyTo(ms);
                            image = System.Drawing.Image.FromStream(ms);
                        }
                    }
                }
            }
            catch
            {
                image = null;
            }
            return image;
        }

        #endregion

        #region ライフサイクルフック

        protected override void init()
        {
            base.init();

            // apirequests is created here, during base construction, so subclass properties that
            // read or write it work as soon as the object exists.
            initapidata();
        }

        protected override void initmodel()
        {
            base.initmodel();

            // Together with the fresh DataTable from the base, this makes each select start with
            // no result and no response.
            this.apiresponse = null;
        }

        protected override void execselect()
        {
            base.execselect();

            //APIをURLを計算する
            this.execapiurl = getapiurl();
            //WEBに接続する
            try
            {
                // Any exception from here on, such as a failed connection, an HTTP error status, a
                // non-HTTP URL failing the cast or malformed XML, is caught below and reported as
                // a failed call.
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(this.execapiurl);
                System.Net.IWebProxy proxy = request.Proxy;
                if (proxy != null)
                {
                    // Lets a proxy that requires authentication accept the current user's default
                    // credentials.
                    proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                }
                string XMLText = string.Empty;
                using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse())
                {
                    // The body is always decoded as UTF-8, whatever charset the response declares.
                    XMLText = new StreamReader(response.GetResponseStream(), Encoding.UTF8).ReadToEnd();
                }
                // Parsing throws on an empty or malformed body, which the catch turns into a
                // failure message.
                this.apiresponse = System.Xml.Linq.XDocument.Parse(XMLText);

                // Validation runs only after a successful parse; it sets issuccess and, on
                // failure, msg.
                this.execselectvalidation();
            }
            catch (System.Exception ex)
            {
                this.issuccess = false;
                // The exception text is kept after a fixed prefix so the caller can show why the
                // call failed.
                this.msg = "APIの呼び出しに失敗しました。" + ex.Message;
            }
        }
        #endregion

    }
}

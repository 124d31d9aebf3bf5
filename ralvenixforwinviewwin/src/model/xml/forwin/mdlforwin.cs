/*
 * A common base for models built on mdlxml. It adds the request entry for the operation, the names
 * of the response items and the API endpoint. SelOperation keeps the operation in apirequests
 * under Req_Operation and sets IsChangeSelect only when the stored value actually changes, while
 * initapidata sets apiurl after the base initialization has run.
 */
using PrivateSolution3.Utility;

namespace ralvenix.forwin.view.win.model.xml.forwin
{
    /// <summary>
    /// 基底Model基底
    /// </summary>
    public abstract class mdlforwin : mdlxml
    {
        #region Req_Key載せ替え

        /// <summary>
        /// リクエスト項目:Operation
        /// </summary>
        protected const string Req_Operation = "ReqOperation";

        /// <summary>
        /// 操作
        /// </summary>
        protected string SelOperation
        {
            get
            {
                // Returns an empty string, without failing, when no operation has been stored yet.
                if (this.apirequests.ContainsKey(Req_Operation))
                {
                    return this.apirequests[Req_Operation];
                }

                return string.Empty;
            }
            set
            {
                // Assigning the value already stored is a no-op that leaves IsChangeSelect
                // untouched; a first assignment or a different value sets the flag, so storing "A"
                // twice raises it only on the first call.
                if (this.apirequests.ContainsKey(Req_Operation))
                {
                    if (this.apirequests[Req_Operation] == value)
                        return;
                }

                this.IsChangeSelect = true;
                this.apirequests[Req_Operation] = value;
            }
        }

        #endregion

        #region Res_Key追加

        /// <summary>
        /// 返却項目:お気に入り管理
        /// </summary>
        protected const string Res_favoritemst = "favoritemst";

        /// <summary>
        /// 返却項目:履歴管理
        /// </summary>
        protected const string Res_historymst = "historymst";

        /// <summary>
        /// 返却項目:利用可能サイト管理
        /// </summary>
        protected const string Res_sites = "sites";

        /// <summary>
        /// 返却項目:並び順
        /// </summary>
        protected const string Res_order = "order";

        /// <summary>
        /// 返却項目:バージョン
        /// </summary>
        protected const string Res_version = "version";

        /// <summary>
        /// 返却項目:バージョンupテキスト
        /// </summary>
        protected const string Res_versionuptext = "versionuptext";

        /// <summary>
        /// 返却項目:お気に入りソートの設定
        /// </summary>
        protected const string Res_favoritesortlist = "favoritesortlist";

        /// <summary>
        /// 返却項目:履歴ソートの設定
        /// </summary>
        protected const string Res_historysortlist = "historysortlist";

        /// <summary>
        /// 返却項目:お気に入りタイプの設定
        /// </summary>
        protected const string Res_favoritetypelist = "favoritetypelist";

        /// <summary>
        /// 返却項目:履歴タイプの設定
        /// </summary>
        protected const string Res_historytypelist = "historytypelist";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public mdlforwin()
        {
        }
        #endregion

        /// <summary>
        /// api接続先初期化
        /// </summary>
        protected override void initapidata()
        {
            // The base initialization runs first so that the apiurl assigned next replaces any
            // value it set.
            base.initapidata();

            this.apiurl = @"http://www.shopsearch.example/forwin/api2.aspx";
        }
    }
}

/*
 * Site view model that exposes version and keyword-tooltip text read from the site configuration
 * model obtained through its static Instance member. initmdl binds that model and loads it, and
 * the properties then read straight from it.
 */
using System;
using ralvenix.forwin.view.win.model.xml.forwin;

namespace ralvenix.forwin.view.win.viewmodel.sites
{
    /// <summary>
    /// このアプリ
    /// </summary>
    public class vmforwin:vmsites
    {
        #region field

        /// <summary>
        /// サイト設定Model
        /// </summary>
        protected mdlforwinsiteconfig siteconfig; 

        #endregion
        
        #region property

        #region siteconfig

        /// <summary>
        /// バージョン
        /// </summary>
        public override string Version
        {
            // These getters dereference siteconfig, so they fail with a null reference if read
            // before initmdl has assigned it.
            get { return siteconfig.Version; }
        }

        /// <summary>
        /// バージョンを表す文字列
        /// </summary>
        public override string VersionUpText
        {
            get { return siteconfig.VersionUpText; }
        }

        /// <summary>
        /// ツールチップ：キーワードリスト
        /// </summary>
        public override string TooltipKeyword
        {
            get { return siteconfig.TooltipKeyword; }
        }

        #endregion
        #endregion

        #region constructor

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public vmforwin() { }

        /// <summary>
        /// 各objectの初期化
        /// </summary>
        protected override void initmdl()
        {
            // Assigned before GetSiteConfig because getsiteconfig below calls ExecSelect on this
            // field and would otherwise hit a null reference.
            siteconfig = mdlforwinsiteconfig.Instance;
            GetSiteConfig();
        }
        #endregion

        #region method

        #region siteconfig
        /// <summary>
        /// サイト設定情報ファイル取得処理
        /// </summary>
        protected override void getsiteconfig()
        {
            base.getsiteconfig();
            siteconfig.ExecSelect();
            // The model's outcome replaces whatever issuccess and msg the base step left, so
            // callers see the result of the configuration load.
            issuccess = siteconfig.IsSuccess;
            msg = siteconfig.Msg;
        }
        #endregion

        #endregion
    }
}

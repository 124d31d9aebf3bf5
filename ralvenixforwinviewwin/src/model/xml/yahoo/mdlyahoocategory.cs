/*
 * Runs the inherited API query with the category-search operation and turns each child category in
 * the XML response into a row with two columns, id and short title, ordered by the numeric
 * sortOrder attribute. Any failure while building rows sets issuccess to false and stores a
 * message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace ralvenix.forwin.view.win.model.xml.yahoo
{
    /// <summary>
    /// Yahooストア カテゴリー検索モデル
    /// </summary>
    /// <remarks>
    /// 作成：2010/11/24
    /// </remarks>
    public class mdlyahoocategory : mdlyahoo
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public mdlyahoocategory()
        {
        }
        /// <summary>
        /// API用値パラメータをデフォルト値で初期化します。
        /// </summary>
        protected override void initapidata()
        {
            base.initapidata();
            // Set after base.initapidata, so a default filled in by the base call cannot overwrite
            // it.
            this.SelOperation = Req_Operation_val_CategorySearch;
        }
        /// <summary>
        /// API接続して、問合せを実行します。
        /// </summary>
        protected override void execselect()
        {
            //スーパークラスの問合せを実行
            base.execselect();
            //失敗した場合終了
            if (!issuccess) return;
            try
            {
                // Element names carry the namespace of the response root; bare names would match
                // nothing.
                XNamespace xns = apiresponse.Root.Name.Namespace;
                // The numeric sort puts sortOrder 2 before 10, where a string sort would not. The
                // query is deferred, so a missing or non-numeric attribute throws inside the
                // foreach below and is caught there.
                var cats = from c in apiresponse.Descendants(xns + Res_Children).Elements(xns + Res_Child)
                       orderby int.Parse(c.Attribute(Res_sortOrder).Value)
                       select new {
                       id = c.Element(xns + Res_Id) != null ? c.Element(xns + Res_Id).Value : string.Empty,
                       shorttitle = c.Element(xns + Res_Title) != null && c.Element(xns + Res_Title).Element(xns + Res_Short) != null ? c.Element(xns + Res_Title).Element(xns + Res_Short).Value : string.Empty
                       };
                this.model.Columns.Add(Res_Id);
                this.model.Columns.Add(Res_Short);
                foreach (var c in cats)
                {
                    System.Data.DataRow dr = this.model.NewRow();
                    dr[Res_Id] = c.id;
                    dr[Res_Short] = c.shorttitle;
                    this.model.Rows.Add(dr);
                }
            }
            //失敗した場合終了
            catch (Exception ex)
            {
                issuccess = false;
                msg = "データの生成に失敗しました。" + ex.Message;
                return;
            }
        }
    }
}

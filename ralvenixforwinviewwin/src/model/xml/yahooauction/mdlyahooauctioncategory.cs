/*
 * Turns a category-tree API response into a table of category id, name and leaf flag. initapidata
 * selects the category-tree operation. execselect runs the base request and, if it succeeded,
 * collects every child-category element at any depth, sorts them and copies them into model. Any
 * exception is reported through issuccess and msg.
 */
using System;
using System.Linq;
using System.Data;
using System.Xml.Linq;

namespace ralvenix.forwin.view.win.model.xml.yahooauction
{
    /// <summary>
    /// カテゴリModel
    /// </summary>
    public class mdlyahooauctioncategory : mdlyahooauction
    {
        #region constructor

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public mdlyahooauctioncategory() { }
        #endregion

        #region method

        /// <summary>
        /// XmlElementのデータ読み込みなどの初期化
        /// </summary>
        protected override void initapidata()
        {
            base.initapidata();
            SelOperation = Req_Operation_val_CategoryTree;
        }

        protected override void execselect()
        {
            base.execselect();
            if (!issuccess) return;

            try
            {
                XNamespace xns = apiresponse.Root.Name.Namespace;

                // Categories sort by the leaf text as a string, then by the order value as an
                // integer, so order 2 comes before 10. Unlike the projection, the sort keys are
                // not null-checked: a missing leaf or order element, or a non-integer order,
                // throws when the foreach starts sorting, before any row is added.
                var categories = apiresponse.Descendants(xns + Res_ChildCategory)
                    .OrderBy(c => c.Element(xns + Res_IsLeaf).Value)
                    .ThenBy(c => int.Parse(c.Element(xns + Res_Order).Value))
                    .Select(c => new {
                                                        categoryid = c.Element(xns + Res_CategoryId) != null ? c.Element(xns + Res_CategoryId).Value : string.Empty,
                                                        categoryname = c.Element(xns + Res_CategoryName) != null ? c.Element(xns + Res_CategoryName).Value : string.Empty,
                                                        isleaf = c.Element(xns + Res_IsLeaf) != null ? c.Element(xns + Res_IsLeaf).Value : string.Empty }
                                );


                model.Columns.Add(Res_CategoryId);
                model.Columns.Add(Res_CategoryName);
                model.Columns.Add(Res_IsLeaf);

                foreach (var d in categories)
                {
                    var r = model.NewRow();
                    r[Res_CategoryId] = d.categoryid;
                    r[Res_CategoryName] = d.categoryname;
                    r[Res_IsLeaf] = d.isleaf;
                    model.Rows.Add(r);
                }
            }
            catch (Exception ex)
            {
                issuccess = false;
                msg = "データの生成に失敗しました。" + ex.Message;
            }
        }
        #endregion
    }
}

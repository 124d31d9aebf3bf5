/*
 * Runs the Rakuten genre-search request through the base class and turns the XML reply into rows
 * of genre id and name in the shared model table. initapidata picks the operation before the query
 * runs. execselect parses only when the base query reports success, and any parse error becomes a
 * failure flag and message rather than an exception.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace ralvenix.forwin.view.win.model.xml.rakuten
{
    /// <summary>
    /// 楽天カテゴリ情報を取得するクラスです。
    /// </summary>
    public class mdlrakutencategory : ralvenix.forwin.view.win.model.xml.rakuten.mdlrakuten
    {
        protected override void initapidata()
        {
            base.initapidata();

            // Set after the base call, so it replaces whatever operation the base chose.
            SelOperation = Req_Operation_val_GenreSearch;
        }

        protected override void execselect()
        {
            base.execselect();

            if (this.issuccess == false)
            {
                return;
            }
            try
            {
                // The namespace comes from the body's first child. A missing body, or a first node
                // that is not an element, throws here and ends up in the catch below.
                var ns = ((XElement)apiresponse.Root.Element(Res_Body).FirstNode).Name.Namespace;
                // A genre child that lacks an id or name element still yields a row, with an empty
                // string in that column.
                var xp = from c in this.apiresponse.Descendants(ns + Res_GenreSearch).Elements(Res_child) select new { id = c.Element(Res_genreId) != null ? c.Element(Res_genreId).Value : string.Empty, name = c.Element(Res_genreName) != null ? c.Element(Res_genreName).Value : string.Empty };

                this.model.Columns.Add(Res_genreId);
                this.model.Columns.Add(Res_genreName);

                System.Data.DataRow r;
                foreach (var x in xp)
                {
                    r = this.model.NewRow();
                    r[Res_genreId] = x.id;
                    r[Res_genreName] = x.name;
                    this.model.Rows.Add(r);
                }
            }
            catch (Exception ex)
            {
                this.issuccess = false;
                this.msg = "データの生成に失敗しました。" + ex.Message;
            }
        }
    }
}

/*
 * Parses a genre-search API response into a two-column table of genre id and name. initapidata
 * picks the genre-search operation. execselect runs the base request, then copies each child under
 * the genre-search element into a row of model. Any exception clears issuccess and puts its
 * message in msg.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Data;

namespace ralvenix.forwin.view.win.model.xml.rakutenauction
{
    /// <summary>
    /// カテゴリModel
    /// </summary>
    public class mdlrakutenauctioncategory : mdlrakutenauction
    {
        #region constructor

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public mdlrakutenauctioncategory() { }
        #endregion

        #region method

        /// <summary>
        /// XmlElementのデータ読み込みなどの初期化
        /// </summary>
        protected override void initapidata()
        {
            base.initapidata();
            SelOperation = Req_Operation_val_AuctionGenreSearch;
        }

        protected override void execselect()
        {
            base.execselect();
            if (!issuccess) return;

            try
            {
                // The namespace is taken from the first node under the body element. A missing
                // body, an empty body or a first node that is not an element throws here, and the
                // catch below handles it.
                XNamespace xns = ((System.Xml.Linq.XElement)apiresponse.Root.Element(Res_Body).FirstNode).Name.Namespace;

                // Only the genre-search element is matched with the namespace; its children and
                // their id and name fields are matched without one, and a missing field yields an
                // empty string.
                var genres = apiresponse.Descendants(xns + Res_AuctionGenresearch).Elements(Res_Child)
                                                .Select(c => new {
                                                        id = c.Element(Res_AuctionGenreId) != null ? c.Element(Res_AuctionGenreId).Value : string.Empty,
                                                        name = c.Element(Res_AuctionGenreName) != null ? c.Element(Res_AuctionGenreName).Value : string.Empty });

                model.Columns.Add(Res_AuctionGenreId);
                model.Columns.Add(Res_AuctionGenreName);

                foreach (var genre in genres)
                {
                    var r = model.NewRow();
                    r[Res_AuctionGenreId] = genre.id;
                    r[Res_AuctionGenreName] = genre.name;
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

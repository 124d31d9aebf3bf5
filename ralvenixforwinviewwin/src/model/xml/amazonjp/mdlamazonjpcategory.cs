/*
 * Looks up an Amazon browse node and turns its child nodes into a three-column table. The two Sel
 * properties store request parameters in the inherited apirequests map, and initapidata sets the
 * operation to browse-node lookup. execselect runs the inherited select first and only then reads
 * the response XML into model. A failure in either stage is reported through issuccess and msg.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Data;

using System.Web;

using PrivateSolution3.Utility;
using PrivateSolution3.Data;

namespace ralvenix.forwin.view.win.model.xml.amazonjp
{
	public class mdlamazonjpcategory : mdlamazonjp
	{
        #region プロパティ他
        /// <summary>
        /// Reading returns an empty string when the parameter was never set. The setter returns
        /// early when the value is unchanged, so only a real change raises IsChangeSelect; setting
        /// the same id twice raises it once.
        /// </summary>
        public string SelBrowseNodeId
        {
            get
            {
                if (apirequests.ContainsKey(Req_BNLBrowseNodeId))
                {
                    return apirequests[Req_BNLBrowseNodeId];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_BNLBrowseNodeId) && apirequests[Req_BNLBrowseNodeId] == value) { return; }
                IsChangeSelect = true;
                apirequests[Req_BNLBrowseNodeId] = value;
            }
        }

        /// <summary>
        /// Same store-and-flag pattern as SelBrowseNodeId, applied to the response group parameter.
        /// </summary>
        public string SelResponseGroup
        {
            get
            {
                if (apirequests.ContainsKey(Req_BNLResponseGroup))
                {
                    return apirequests[Req_BNLResponseGroup];
                }
                return string.Empty;
            }
            set
            {
                if (apirequests.ContainsKey(Req_BNLResponseGroup) && apirequests[Req_BNLResponseGroup] == value) { return; } 
                IsChangeSelect = true;
                apirequests[Req_BNLResponseGroup] = value;
            }
        }
        #endregion

        public mdlamazonjpcategory()
            : base()
        { }

        /// <summary>
        /// The base defaults are applied first and then the operation is overwritten, so requests
        /// from this class default to a browse-node lookup.
        /// </summary>
        protected override void initapidata()
        {
            base.initapidata();
            SelOperation = Req_Operation_val_BrowseNodeLookup;
        }

        protected override void execselect()
        {
            base.execselect();

            // After a failed call, parsing is skipped, model is left untouched and the message set
            // by the base stays in place.
            if (!issuccess) { return; }
            
            //成功なら子カテゴリ吐き出し
            // Browse Nodes
            try
            {
                // The namespace is taken from the root element so the lookups match a response
                // whose elements sit in a default namespace; bare names would find nothing there.
                XNamespace xns = apiresponse.Root.Name.Namespace;

                // Only BrowseNode elements directly under a Children element are read. A missing
                // field becomes an empty string, so a node without SearchIndex still yields a row.
                var query = from c in apiresponse.Descendants(xns + Res_Children).Elements(xns + Res_BrowseNode)
                         select new
                         {
                             browsenodeid = c.Element(xns + Res_BrowseNodeId) != null ? c.Element(xns + Res_BrowseNodeId).Value : string.Empty,
                             name = c.Element(xns + Res_Name) != null ? c.Element(xns + Res_Name).Value : string.Empty,
                             searchindex = c.Element(xns + Res_SearchIndex) != null ? c.Element(xns + Res_SearchIndex).Value : string.Empty,
                         };

                model.Columns.Add(Res_BrowseNodeId);
                model.Columns.Add(Res_Name);
                model.Columns.Add(Res_SearchIndex);
                DataRow row;

                foreach (var q in query)
                {
                    row = model.NewRow();
                    row[Res_BrowseNodeId] = q.browsenodeid;
                    row[Res_Name] = q.name;
                    row[Res_SearchIndex] = q.searchindex;
                    model.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                // Any error while building the table marks the whole select as failed and appends
                // the exception text to the message.
                issuccess = false;
                msg = "データの生成に失敗しました。" + ex.Message;
            }
        }
    }

}

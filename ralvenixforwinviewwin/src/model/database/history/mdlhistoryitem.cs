using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;

namespace ralvenix.forwin.view.win.model.database.history
{
    /// <summary>
    /// 履歴情報モデルを管理します。
    /// </summary>
    public class mdlhistoryitem : mdlhistory
    {
        #region method
        /// <summary>
        /// 選択条件を元にデータを生成します。
        /// </summary>
        protected override void execselect()
        {
        }
        #endregion
    }
}

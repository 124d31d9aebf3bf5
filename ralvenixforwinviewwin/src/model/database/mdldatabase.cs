/*
 * A template base for database-backed models. init builds one connection from initcondata's
 * provider name and connection string, and every command reuses it. Each of select, insert, update
 * and delete runs the base step first. It then creates a fresh command in the protected com field
 * and lets a subclass hook configure it. Finally it executes the command and reports through
 * issuccess and msg instead of throwing. Select fills model and then checks the result.
 */
using System;
using PrivateSolution3.Data.Connection;
using PrivateSolution3.Data.Command;
using PrivateSolution3.Utility;
using System.IO;
using System.Windows.Forms;

namespace ralvenix.forwin.view.win.model.database
{
    public abstract class mdldatabase : mdlobject
    {
        //----------
        // 列定数
        /// <summary>
        /// 主キー列：IDカラム
        /// </summary>
        protected const string Col_id                   = "id";

        //----------
        //---
        // お気に入り、履歴項目列
        // オプションにて該当するIDをFalseで返却した場合、DB項目名より取得できない
        /// <summary>
        /// お気に入りID
        /// </summary>
        protected const string Items_Col_FavoriteId     = "favoriteid";
        /// <summary>
        /// 履歴ID
        /// </summary>
        protected const string Items_Col_HistoryId      = "historyid";
        /// <summary>
        /// 商品ID
        /// </summary>
        protected const string Items_Col_ItemId         = "itemid";
        /// <summary>
        /// 商品画像
        /// </summary>
        protected const string Items_Col_Image          = "image";
        /// <summary>
        /// 商品名
        /// </summary>
        protected const string Items_Col_Name           = "name";
        /// <summary>
        /// 表示回数
        /// </summary>
        protected const string Items_Col_ViewCount      = "viewcount";
        /// <summary>
        /// 通販サイトID
        /// </summary>
        protected const string Items_Col_SiteId         = "siteid";
        /// <summary>
        /// コメント
        /// </summary>
        protected const string Items_Col_Comment        = "comment";
        /// <summary>
        /// 登録日
        /// </summary>
        protected const string Items_Col_InsDate        = "insdate";
        /// <summary>
        /// 更新日
        /// </summary>
        protected const string Items_Col_UpDate         = "update";
        /// <summary>
        /// お気に入り
        /// </summary>
        protected const string Items_Col_IsFavorite     = "isfavorite";
        /// <summary>
        /// 履歴
        /// </summary>
        protected const string Items_Col_IsHistory      = "ishistory";

        /// <summary>
        /// コネクション
        /// </summary>
        private DtConnection con;
        /// <summary>
        /// コマンド
        /// </summary>
        protected DtCommand com;

        //----------
        // DB接続情報初期値
        /// <summary>
        /// DB接続文字列
        /// </summary>
        protected string connectionstring = string.Empty;
        /// <summary>
        /// DB接続ドライバ名
        /// </summary>
        protected string providerinvariantname = string.Empty;

        public mdldatabase() : base()
        {
        }

        /// <summary>
        /// DB接続情報初期値
        /// </summary>
        protected virtual void initcondata()
        {
            // Subclasses may override this method; init reads both fields straight after calling
            // it.
            providerinvariantname = "System.Data.SqlServerCe.3.5";
            // For example, a startup path of C:\app gives "Data Source=C:\app\db.sdf".
            connectionstring = "Data Source="
                + Application.StartupPath + Path.DirectorySeparatorChar
                + "db.sdf";
        }
        /// <summary>
        //================================================================================
        // selectコマンドの設定を設定
        //-----
        // オーバーライド必須
        /// </summary>
        protected virtual void createselectcom(){}

        /// <summary>
        //================================================================================
        // insertコマンドの設定を設定
        //-----
        // オーバーライド必須
        /// </summary>
        protected virtual void createinsertcom(){}

        /// <summary>
        //================================================================================
        // updateコマンドの設定を設定
        //-----
        // オーバーライド必須
        /// </summary>
        protected virtual void createupdatecom(){}

        /// <summary>
        //================================================================================
        // deleteコマンドの設定を設定
        //-----
        // オーバーライド必須
        /// </summary>
        protected virtual void createdeletecom(){}

        /// <summary>
        //================================================================================
        // selectコマンド実行後のデータチェック
        //-----
        // オーバーライドオプション
        /// </summary>
        protected virtual void execselectvalidation(){

            // isexec makes the checks short-circuit, so model.Rows is never read when model is
            // null, and the first failure's message is kept.
            bool isexec = true;
            if(isexec && model == null){
                isexec = false;
                msg = "DBから正常にデータが取得できませんでした。";
            }
            // An empty result counts as a failure with its own message, not as success.
            if(isexec && model.Rows.Count <= 0){
                isexec = false;
                msg = "該当する結果がありません。";
            }

            // The result is true only for a non-null model with at least one row; on success, msg
            // is left untouched.
            issuccess = isexec;

        }

        /// ================================================================================
        /// <summary>
        /// オーバーライドメソッド
        /// 初期化処理を実装する。
        /// </summary>
        protected override void init()
        {
            // The order matters: the connection fields must be set by initcondata before the
            // connection is configured.
            base.init();
            initcondata();
            con = new DtConnection();
            con.ProviderInvariantName = providerinvariantname;
            con.ConnectionString = connectionstring;
        }

        /// <summary>
        /// オーバーライドメソッド
        /// DBアクセスを実装する場合、このメソッドをオーバーライドする。
        /// </summary>
        protected override void execselect()
        {
            base.execselect();
            // A new command is created on every call and stored in com so the create hook can
            // configure it. It is disposed when the using block ends, so com then refers to a
            // disposed command.
            using (com = new DtCommand())
            {
                com.DtCon = con;
                // The hook runs outside the try, so an exception here propagates to the caller and
                // leaves issuccess and msg unset.
                createselectcom();

                try
                {
                    // Validation runs only if Fill finished without throwing.
                    com.Fill(model);
                    execselectvalidation();
                }
                catch (Exception e)
                {
                    // The message is a fixed prefix followed by the exception text.
                    issuccess = false;
                    msg = "データ取得に失敗しました。" + e.Message;
                }
            }
        }

        /// <summary>
        /// オーバーライドメソッド
        /// DBアクセスを実装する場合、このメソッドをオーバーライドする。
        /// </summary>
        protected override void execinsert()
        {
            base.execinsert();
            using (com = new DtCommand())
            {
                com.DtCon = con;
                createinsertcom();
                try
                {
                    com.ExecuteNonQuery();
                    // Success does not depend on the affected row count, so a statement that
                    // touches zero rows still reports true.
                    issuccess = true;
                }
                catch (Exception e)
                {
                    issuccess = false;
                    msg = "データ登録に失敗しました。" + e.Message;
                }
            }
        }

        /// <summary>
        /// オーバーライドメソッド
        /// DBアクセスを実装する場合、このメソッドをオーバーライドする。
        /// </summary>
        protected override void execupdate()
        {
            base.execupdate();
            using (com = new DtCommand())
            {
                com.DtCon = con;
                // As with insert, the hook runs outside the try, so its exceptions are not caught
                // here.
                createupdatecom();
                try
                {
                    com.ExecuteNonQuery();
                    // As with insert, an update that matches no rows still reports success.
                    issuccess = true;
                }
                catch (Exception e)
                {
                    issuccess = false;
                    msg = "データ更新に失敗しました。" + e.Message;
                }
            }
        }

        /// <summary>
        /// オーバーライドメソッド
        /// DBアクセスを実装する場合、このメソッドをオーバーライドする。
        /// </summary>
        protected override void execdelete()
        {
            base.execdelete();
            using (com = new DtCommand())
            {
                com.DtCon = con;
                // As with the other commands, the hook runs outside the try, so its exceptions are
                // not caught here.
                createdeletecom();
                try
                {
                    com.ExecuteNonQuery();
                    // Deleting zero rows also reports success.
                    issuccess = true;
                }
                catch (Exception e)
                {
                    issuccess = false;
                    msg = "データ削除に失敗しました。" + e.Message;
                }
            }
        }
    }
}

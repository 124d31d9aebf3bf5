/*
 * Wraps an ADO.NET command and data adapter around a DtConnection, building both lazily from that
 * connection's provider factory. Setting CommandText, reading DbCom, and every Execute or Fill
 * call first run createCommand, which reuses or replaces the command and copies the current
 * connection and text into it. Fill also runs createDataAdapter to bind that command as
 * SelectCommand. Each operation rethrows failures as its own exception type, and the Execute
 * methods open and close the connection around the call when IsAutoOpenClose is set.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;

using PrivateSolution3.Data.Connection;

namespace PrivateSolution3.Data.Command
{
    /// <summary>
    /// ADO.NETの各プロバイダーのコマンドクラスをラッパー(ADO.NETのコマンド機能のカプセル化)しています。
    /// </summary>
    public class DtCommand : DtObject, IDisposable
    {
        #region プロパティ定義部
        /// <summary>
        /// 使用するコネクションのDtconnectionクラス
        /// ※必須項目
        /// [DTO]
        /// </summary>
        protected DtConnection dtCon;

        /// <summary>
        /// 利用するコマンドオブジェクト
        /// </summary>
        protected DbCommand dbCom;     /// <summary>
        /// 利用するデータアダプタオブジェクト
        /// </summary>
        protected DbDataAdapter dbAdp;

        /// <summary>
        /// コマンドに格納するクエリ文字列
        /// [DTO]
        /// </summary>
        protected string commandText;

        /// <summary>
        /// Assigning rebuilds the command immediately, so DtCon must be set first; the stored
        /// string is what createCommand copies into the command.
        /// </summary>
        public string CommandText { set { commandText = value; createCommand(); } get { return commandText; } }

        public DtConnection DtCon { set { dtCon = value; } get { return dtCon; } }

        /// <summary>
        /// The getter syncs before returning. The setter adopts an external command, pushing its
        /// connection into dtCon (whose DbCon setter also copies the connection string) and its
        /// text into commandText; DtCon must already be assigned.
        /// </summary>
        public DbCommand DbCom { get { createCommand(); return dbCom; } set { dbCom = value; dtCon.DbCon = dbCom.Connection; commandText = dbCom.CommandText; } }
        /// <summary>
        /// Adopting an adapter also adopts its SelectCommand through DbCom, so connection and text
        /// follow it too.
        /// </summary>
        public DbDataAdapter DbAdp { get { return dbAdp; } set { dbAdp = value; DbCom = dbAdp.SelectCommand; } }
        #endregion
        /// <summary>
        /// Failures of any step, including an unset DtCon or factory, surface as
        /// DtCommandCreateCommandException.
        /// </summary>
        protected void createCommand()
        {
            try
            {
                if (dbCom == null)  //一度もDtCon、CommandTextプロパティへの値設定が行われていない場合
                {
                    dbCom = dtCon.DbPf.CreateCommand();
                }
                else    //過去にDtCon、CommandTextプロパティへの値設定が行われたことがあったら
                {
                    // An existing command is kept only if exactly one registered provider row has
                    // the connection's invariant name and an assembly-qualified name starting with
                    // the command's namespace. Zero or several matches create a new command; zero
                    // is the result, for example, after switching the connection to a provider
                    // whose classes lie outside that namespace.
                    var cntQuery =
                            from dr in DbProviderFactories.GetFactoryClasses().Rows.Cast<DataRow>()	//現時点で利用可能なProvinderDataRow配列を取得 
                            where dr["InvariantName"].ToString() == dtCon.ProviderInvariantName &&
                            dr["AssemblyQualifiedName"].ToString().StartsWith(dbCom.GetType().Namespace) //DataRow配列のうち、AssemblyQualifiedNameの値が一致するものを絞る
                            select dr;

                    if (cntQuery.Count() != 1)  //更に絞りこんで1にならない場合
                    {
                        dbCom = dtCon.DbPf.CreateCommand();
                    }   //if
                }   //if-else

                // This also runs after a replacement, and assignment happens only on a difference,
                // so a newly created command receives the current connection and text.
                if (dbCom.Connection != dtCon.DbCon)
                {
                    dbCom.Connection = dtCon.DbCon;
                }   //if
                if (dbCom.CommandText != commandText)
                {
                    dbCom.CommandText = commandText;
                }   //if
            }
            catch (Exception ex)
            {
                throw new DtCommandCreateCommandException(ex);
            }
        }

        /// <summary>
        /// Applies the same reuse-or-replace rule as createCommand, to the adapter; createCommand
        /// runs first, outside the try, so its failures keep their own type.
        /// </summary>
        protected void createDataAdapter()
        {
            createCommand();

            try
            {
                if (dbAdp == null)  //一度もDtCon、CommandTextプロパティへの値設定が行われていない場合
                {
                    dbAdp = dtCon.DbPf.CreateDataAdapter();
                }
                else    //過去にDtCon、CommandTextプロパティへの値設定が行われたことがあったら
                {
                    var cntQuery =
                            from dr in DbProviderFactories.GetFactoryClasses().Rows.Cast<DataRow>()	//現時点で利用可能なProvinderDataRow配列を取得 
                            where dr["InvariantName"].ToString() == dtCon.ProviderInvariantName &&
                            dr["AssemblyQualifiedName"].ToString().StartsWith(dbAdp.GetType().Namespace) //DataRow配列のうち、AssemblyQualifiedNameの値が一致するものを絞る
                            select dr;

                    if (cntQuery.Count() != 1)  //更に絞りこんで1にならない場合
                    {
                        dbAdp = dtCon.DbPf.CreateDataAdapter();
                    }   //if
                }   //if-else

                // Rebinding is needed because createCommand may have just replaced dbCom with a
                // new object.
                if (dbAdp.SelectCommand != dbCom)
                {
                    dbAdp.SelectCommand = dbCom;
                }   //if
            }
            catch (Exception ex)
            {
                throw new DtCommandCreateDataAdapterException(ex);
            }
        }

        /// <summary>
        /// 指定された Connection オブジェクトのビューに従って、SQL 文を実行し、影響を受けた行数を返します。
        /// </summary>
        /// <returns>
        /// 挿入、更新、または削除された行の数。
        /// それ以外の場合は 0 にトランザクションのロールバックが発生した場合、または、
        /// CommandType プロパティおよび CommandText プロパティが無効だった場合、
        /// -1 は返されます。
        /// </returns>
        public int ExecuteNonQuery()
        {
            // Outside the try, so command build failures reach callers unwrapped as
            // DtCommandCreateCommandException; open, execute and close failures become inner
            // exceptions of DtCommandExecuteNonQueryException.
            createCommand();
            int num = 0;
            try
            {
                // Setting IsTransaction on the connection turns this flag off, so in transaction
                // mode the caller opens and closes, and Close commits or rolls back.
                if (dtCon.IsAutoOpenClose)
                {
                    dtCon.Open();
                }
                try
                {
                    num = dbCom.ExecuteNonQuery();
                }
                finally
                {
                    // In finally, so the connection is released even when the statement throws.
                    if (dtCon.IsAutoOpenClose)
                    {
                        dtCon.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new DtCommandExecuteNonQueryException(ex);
            }
            return num;
        }   //ExecuteNonQuery

        /// <summary>
        /// Appends a SELECT SCOPE_IDENTITY() batch to the stored text and runs it through
        /// ExecuteScalar, whose createCommand copies the longer text into the command; the return
        /// is the identity value that SELECT yields. The appended text remains in CommandText
        /// afterwards.
        /// </summary>
        public object ExecuteNonQueryIdentity()
        {
            commandText += ";SELECT SCOPE_IDENTITY();";
            return ExecuteScalar();
        }

        /// <summary>
        /// DbDataReader を返し、接続を使用してこのオブジェクトの CommandText プロパティ内の
        /// SQL を実行します (必要であリ、Open～Closeする)。
        /// </summary>
        /// <returns>
        /// データベースを照会した結果の読み取り専用ストリーム。
        /// </returns>
        public DbDataReader ExecuteReader()
        {
            createCommand();
            DbDataReader dr = null;
            try
            {
                if (dtCon.IsAutoOpenClose)
                {
                    dtCon.Open();
                }
                // With auto open/close the reader takes over the connection:
                // CommandBehavior.CloseConnection closes DbCon directly, not through
                // DtConnection.Close, when the caller closes the reader, so the returned reader
                // must be closed or disposed.
                if (dtCon.IsAutoOpenClose)
                {
                    try
                    {
                        dr = dbCom.ExecuteReader(CommandBehavior.CloseConnection);  //リーダーのクローズ時に接続をクローズする
                    }
                    catch
                    {
                        dtCon.Close();  //リーダーが無いので接続はここでクローズする
                        throw;
                    }
                }
                else
                {
                    dr = dbCom.ExecuteReader();
                }
            }
            catch (Exception ex)
            {
                throw new DtCommandExecuteReaderException(ex);
            }
            return dr;
        }   //ExecuteReader

        /// <summary>
        /// Connection を使用して CommandText を実行し、
        /// クエリによって返された結果セットの最初の行の最初の列を返します。
        /// 余分な列または余分な行は無視されます。
        /// </summary>
        /// <returns>
        /// クエリによって返された結果セットの最初の行の最初の列。
        /// 結果セットが null (空) の場合は、null 参照 (Visual Basic では Nothing) が返されます。
        /// 結果セットに NULL 値がある場合、戻り値は DBNull.Value です。
        /// クエリによって返されたデータがない場合でも、
        /// クエリで返された追加の行または列はすべて無視されます。
        /// </returns>
        public object ExecuteScalar()
        {
            createCommand();

            object obj = null;
            try
            {
                if (dtCon.IsAutoOpenClose)
                {
                    dtCon.Open();
                }
                try
                {
                    obj = dbCom.ExecuteScalar();
                }
                finally
                {
                    if (dtCon.IsAutoOpenClose)
                    {
                        dtCon.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new DtCommandExecuteScalarException(ex);
            }
            return obj;
        }       //ExecuteScalar

        /// <summary>
        /// Returns the number of rows added or refreshed in dt. There is no explicit open:
        /// DbDataAdapter.Fill opens a closed connection and closes it again itself, and uses an
        /// open one as is, so IsAutoOpenClose is not read.
        /// </summary>
        public int Fill(DataTable dt)
        {
            createDataAdapter();
            int count = 0;
            try
            {
                count = dbAdp.Fill(dt);
            }
            catch (Exception ex)
            {
                throw new DtCommandFillException(ex);
            }
            return count;
        }

        /// <summary>
        /// Reachable only through IDisposable, e.g. a using block. The adapter and command are
        /// disposed, but the DtConnection is only released, so its owner disposes it separately.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (dbAdp != null)
            {
                dbAdp.Dispose();
                dbAdp = null;
            }
            if (dbCom != null)
            {
                dbCom.Dispose();
                dbCom = null;
            }
            if (dtCon != null)
            {
                dtCon = null;
            }
            commandText = null;
        }
    }
}

/*
 * Wraps an ADO.NET connection built from a provider invariant name and a connection string, and
 * adds a CommittableTransaction that Open enlists and Close finishes. Setting
 * ProviderInvariantName resolves the factory; setting ConnectionString runs createConnection,
 * which resolves the factory again and reuses or replaces the connection before copying the string
 * in, so the provider must be set first. Open repeats createConnection, opens when needed and
 * enlists in transaction mode; Close commits or rolls back by IsCommit, then closes.
 * IsAutoOpenClose tells DtCommand whether to open and close around each call.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Transactions;

namespace PrivateSolution3.Data.Connection
{
    /// <summary>
    /// ADO.NETの各プロバイダーの接続クラスをDtConnectionクラスでラッパー(ADO.NETの接続機能のカプセル化)しています。
    /// <para>具体的には以下の機能を追加します。</para>
    /// <para>1.DbConnnection-DbTransaction間のトランザクション管理機能</para>
    /// </summary>
    public class DtConnection : DtObject, IDisposable
    {

        #region プロパティ群

        /// <summary>
        /// Set by getFactory, or directly through DbPf, whose setter derives providerInvariantName
        /// from the factory's namespace without calling getFactory.
        /// </summary>
        protected DbProviderFactory dbPf;

        /// <summary>
        /// このプロパティで設定するアセンブリを使えるようにします。
        /// [DTO]
        /// </summary>
        public string ProviderInvariantName
        {
            set
            {
                // Only a changed name re-resolves the factory; assigning the same name again does
                // nothing.
                if (providerInvariantName != value) //指定したプロパティが変更された場合
                {
                    providerInvariantName = value;
                    getFactory();
                }
            }
            get
            {
                return providerInvariantName;
            }
        }

        /// <summary>
        /// Created by createConnection or supplied through DbCon, whose setter copies that
        /// connection's string into connectionString.
        /// </summary>
        protected DbConnection dbCon;

        /// <summary>
        /// 利用する接続文字列を保持します。
        /// </summary>
        public string ConnectionString
        {
            set
            {
                // Each assignment rebuilds or updates the connection, which needs a provider
                // already set through ProviderInvariantName or DbPf.
                connectionString = value;
                createConnection();
            }
            get
            {
                return connectionString;
            }
        }


        protected CommittableTransaction comTran;


        /// <summary>
        /// データベース処理にトランザクションスコープ化を行う時のみをtrueにします。
        /// </summary>
        public bool IsTransaction
        {
            set
            {
                isTransaction = value;
                // Overwrites IsAutoOpenClose with the opposite value, so set IsAutoOpenClose after
                // IsTransaction when another combination is wanted.
                isAutoOpenClose = !value;   //トランザクションでは自動的にオープン・クローズしない。
            }
            get
            {
                return isTransaction;
            }
        }
        /// <summary>
        /// データベーストランザクションへのコマンドの実行を自動的にOpen～Closeする時のみtrue。
        /// </summary>
        public bool IsAutoOpenClose
        {
            set
            {
                isAutoOpenClose = value;
            }
            get
            {
                return isAutoOpenClose;
            }
        }
        /// <summary>
        /// データベーストランザクションをコミットする/
        /// データベーストランザクションをロールバックする。
        /// </summary>
        public bool IsCommit
        {
            set
            {
                // Read only by Close in transaction mode: true commits, false rolls back. It is
                // not reset, so false keeps rolling back later transactions until changed.
                isCommit = value;
            }
            get
            {
                return isCommit;
            }
        }

        protected string providerInvariantName;
        protected string connectionString;
        protected bool isTransaction;
        protected bool isAutoOpenClose = true;
        protected bool isCommit = true;

        /// <summary>
        /// 利用するDbProviderFactoryオブジェクトです。
        /// It is gotten by the ProviderInvariantName property.
        /// </summary>
        public DbProviderFactory DbPf { get { return dbPf; } set { dbPf = value; providerInvariantName = dbPf.GetType().Namespace; } }

        /// <summary>
        /// 利用するコネクションを保持します。
        /// </summary>
        public DbConnection DbCon { get { return dbCon; } set { dbCon = value; connectionString = dbCon.ConnectionString; } }

        /// <summary>
        /// A transaction assigned here is the one the next transactional Open enlists in; commit
        /// and rollback dispose it and set this back to null.
        /// </summary>
        public CommittableTransaction ComTran { get { return comTran; } set { comTran = value; } }

        #endregion
        /// <summary>
        /// ProviderInvariantNameプロパティへの値設定後に呼び出されるメソッド
        /// </summary>
        protected void getFactory()
        {
            try
            {
                if (dbPf == null)   //一度も定義されていないプロバイダだった場合
                {
                    dbPf = DbProviderFactories.GetFactory(providerInvariantName);
                }
                else    //過去にProviderInvariantNameプロパティへの代入が実行されたことがあったら
                {
                    // The current factory is kept only if exactly one registered provider row has
                    // the requested invariant name and an assembly-qualified name starting with
                    // dbPf.ToString(); with zero or several such rows the factory is looked up by
                    // name again, and an unknown name fails as DtConnectionGetFactoryException.
                    var cntQuery =
                            from dr in DbProviderFactories.GetFactoryClasses().Rows.Cast<DataRow>() //現時点で利用可能なProvinderDataRow配列を取得 
                            where dr["InvariantName"].ToString() == providerInvariantName &&
                                dr["AssemblyQualifiedName"].ToString().StartsWith(dbPf.ToString())//DataRow配列のうち、InvariantNameの値が一致するものを絞る
                            select dr;

                    if (cntQuery.Count() != 1)  //更に絞りこんで1にならない場合
                    {
                        dbPf = DbProviderFactories.GetFactory(providerInvariantName);     //設定しているプロバイダ情報をもとに再度プロバイダへの接続オブジェクトを取得する。
                    }   //if
                }   //if-else
            }
            catch (Exception ex)
            {
                throw new DtConnectionGetFactoryException(ex);
            }
        }

        /// <summary>
        /// ConnectionStringプロパティへの値設定後に呼び出されるメソッド
        /// </summary>
        protected void createConnection()
        {
            // Outside the try, so a factory failure reaches callers as
            // DtConnectionGetFactoryException, even through Open.
            getFactory();
            try
            {
                if (dbCon == null)  //一度もProviderInvariantName、ConnectionStringプロパティへの値設定が行われていない場合
                {
                    dbCon = dbPf.CreateConnection();
                }
                else    //過去にConnectionStringプロパティへの値設定が行われたことがあったら
                {
                    // Same provider check as getFactory, using the connection's namespace; a
                    // non-unique match replaces dbCon with a new, unopened connection.
                    var cntQuery =
                            from dr in DbProviderFactories.GetFactoryClasses().Rows.Cast<DataRow>()	//現時点で利用可能なProvinderDataRow配列を取得 
                            where dr["InvariantName"].ToString() == ProviderInvariantName &&
                                dr["AssemblyQualifiedName"].ToString().StartsWith(dbCon.GetType().Namespace) //DataRow配列のうち、AssemblyQualifiedNameの値が一致するものを絞る
                            select dr;

                    if (cntQuery.Count() != 1)  //更に絞りこんで1にならない場合
                    {
                        dbCon = dbPf.CreateConnection();
                    }   //if
                }   //if-else

                // Assigned only on a difference, because Open runs this method on every call,
                // including while the connection is already open.
                if (dbCon.ConnectionString != connectionString)
                {
                    dbCon.ConnectionString = connectionString;
                }   //if
            }
            catch (Exception ex)
            {
                throw new DtConnectionCreateConnectionException(ex);
            }
        }   //createconnection
        /// <summary>
        /// このクラスの ConnectionStringプロパティ に格納されている接続文字列に従って、データベースとの接続を開きます。
        /// </summary>
        public void Open()
        {
            createConnection();
            try
            {
                if (dbCon.State != ConnectionState.Open)           //クローズの場合のみオープン
                {
                    dbCon.Open();
                }
                // Reuses comTran when one is set, so work between this Open and the next Close
                // runs in that transaction.
                if (isTransaction)
                {
                    enlistTransaction();
                }
            }
            catch (Exception ex)
            {
                throw new DtConnectionOpenException(ex);
            }

        }   //Open

        /// <summary>
        ///  このクラスの ConnectionStringプロパティ に格納されている接続文字列を使用してデータベースとの接続を閉じます。
        /// </summary>
        public void Close()
        {
            try
            {
                // In transaction mode the transaction is finished before the connection closes; a
                // commit or rollback error still closes it.
                try
                {
                    if (isTransaction)
                    {
                        if (isCommit)
                        {
                            commit();
                        }
                        else
                        {
                            rollback();
                        }
                    }
                }
                finally
                {
                    if (dbCon.State != ConnectionState.Closed)      //オープンの場合のみクローズ
                    {
                        dbCon.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Commit and rollback failures arrive here nested, as DtConnectionCloseException
                // around the transaction exception.
                throw new DtConnectionCloseException(ex);
            }
        }   //Close

        /// <summary>
        /// Creates the CommittableTransaction on first use and enlists dbCon in it; Open calls this
        /// only after the connection is open.
        /// </summary>
        protected void enlistTransaction()
        {
            try
            {
                if (comTran == null)
                {
                    comTran = new CommittableTransaction();
                }
                dbCon.EnlistTransaction(comTran);
            }
            catch (Exception ex)
            {
                throw new DtConnectionEnlistTransactionException(ex);
            }
        }   //enlistTransaction

        protected void commit()
        {
            try
            {
                comTran.Commit();
            }
            catch (Exception ex)
            {
                throw new DtConnectionCommitTransactionException(ex);
            }
            finally
            {
                // Disposes and clears the transaction even when Commit throws, so the next
                // transactional Open starts a new one; the ?. covers a Close with no transaction
                // created.
                comTran?.Dispose();
                comTran = null;
            }
        }   //commit
        protected void rollback()
        {
            try
            {
                comTran.Rollback();
            }
            catch (Exception ex)
            {
                throw new DtConnectionRollbackTransactionException(ex);
            }
            finally
            {
                // As in commit, the transaction is discarded whether or not Rollback succeeds.
                comTran?.Dispose();
                comTran = null;
            }
        }   //rollback

        /// <summary>
        /// Disposes the transaction and connection, drops the factory and restores every setting to
        /// its field default, so a reused instance needs its provider and connection string set
        /// again.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (comTran != null)
            {
                comTran.Dispose();
                comTran = null;
            }
            if (dbCon != null)
            {
                dbCon.Dispose();
                dbCon = null;
            }
            if (dbPf != null)
            {
                dbPf = null;
            }
            providerInvariantName = null;
            connectionString = null;
            isTransaction = false;
            isAutoOpenClose = true;
            isCommit = true;
        }
    }   //DtConnection
}

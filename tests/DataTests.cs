/*
 * Exercises the DtConnection and DtCommand wrappers against SQLite: running and reading back rows,
 * transactions that end on Close, and failures wrapped in the wrappers' own exception types.
 * Commands are built with only DtCon and CommandText set. The tests never call Open outside the
 * transaction case and expect each command to open and close the connection by itself.
 */
using System;
using System.Data;
using System.IO;
using PrivateSolution3.Data.Command;
using PrivateSolution3.Data.Connection;
using Xunit;

public class DataTests
{
    static string newdb()
    {
        // Each call names a new file in the temp folder, so every test starts from an empty
        // database.
        return "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");
    }

    static DtCommand command(DtConnection con, string sql)
    {
        return new DtCommand() { DtCon = con, CommandText = sql };
    }

    [Fact]
    public void CommandRunsAndReadsBackThroughFillScalarAndReader()
    {
        var con = new DtConnection() { ProviderInvariantName = "Mono.Data.Sqlite", ConnectionString = newdb() };
        command(con, "CREATE TABLE t (id INTEGER, name TEXT)").ExecuteNonQuery();
        Assert.Equal(1, command(con, "INSERT INTO t VALUES (1, 'one')").ExecuteNonQuery());
        command(con, "INSERT INTO t VALUES (2, 'two')").ExecuteNonQuery();

        var dt = new DataTable();
        // Fill returns the number of rows loaded, here 2.
        Assert.Equal(2, command(con, "SELECT * FROM t ORDER BY id").Fill(dt));
        Assert.Equal("two", dt.Rows[1]["name"]);
        Assert.Equal(2L, Convert.ToInt64(command(con, "SELECT COUNT(*) FROM t").ExecuteScalar()));
        using (var dr = command(con, "SELECT name FROM t WHERE id = 1").ExecuteReader())
        {
            Assert.True(dr.Read());
            Assert.Equal("one", dr.GetString(0));
        }
    }

    [Fact]
    public void TransactionCommitsOrRollsBackOnClose()
    {
        var con = new DtConnection() { ProviderInvariantName = "Mono.Data.Sqlite", ConnectionString = newdb() };
        command(con, "CREATE TABLE t (id INTEGER)").ExecuteNonQuery();

        // With IsTransaction set, Close ends the transaction according to IsCommit. The insert of
        // 1 is rolled back and the insert of 2 is committed, so only id 2 remains.
        con.IsTransaction = true;
        con.IsCommit = false;
        con.Open();
        command(con, "INSERT INTO t VALUES (1)").ExecuteNonQuery();
        con.Close();
        con.IsCommit = true;
        con.Open();
        command(con, "INSERT INTO t VALUES (2)").ExecuteNonQuery();
        con.Close();
        // Cleared before the read below, so the Fill runs outside any transaction.
        con.IsTransaction = false;

        var dt = new DataTable();
        command(con, "SELECT id FROM t").Fill(dt);
        Assert.Single(dt.Rows);
        Assert.Equal(2L, Convert.ToInt64(dt.Rows[0]["id"]));
    }

    [Fact]
    public void FailingCommandsCloseTheAutoOpenedConnection()
    {
        var con = new DtConnection() { ProviderInvariantName = "Mono.Data.Sqlite", ConnectionString = newdb() };
        command(con, "CREATE TABLE t (id INTEGER PRIMARY KEY)").ExecuteNonQuery();
        command(con, "INSERT INTO t VALUES (1)").ExecuteNonQuery();

        // Inserting id 1 a second time breaks the primary key.
        Assert.Throws<DtCommandExecuteNonQueryException>(() => command(con, "INSERT INTO t VALUES (1)").ExecuteNonQuery());
        // After each failure, the connection the command opened must be closed again, not left
        // open.
        Assert.Equal(ConnectionState.Closed, con.DbCon.State);
        Assert.Throws<DtCommandExecuteScalarException>(() => command(con, "SELECT id FROM missing").ExecuteScalar());
        Assert.Equal(ConnectionState.Closed, con.DbCon.State);
        Assert.Throws<DtCommandExecuteReaderException>(() => command(con, "SELECT id FROM missing").ExecuteReader());
        Assert.Equal(ConnectionState.Closed, con.DbCon.State);
    }

    [Fact]
    public void UnknownProviderSurfacesAsGetFactoryException()
    {
        var con = new DtConnection();
        // The setter itself is expected to look up the provider factory and throw at once for an
        // unknown name.
        Assert.Throws<DtConnectionGetFactoryException>(() => con.ProviderInvariantName = "No.Such.Provider");
    }
}

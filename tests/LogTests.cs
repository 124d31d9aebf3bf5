/*
 * Checks UtilityLog's two outputs. For files, it checks one file per user and day with levels
 * filtered. For the database, it checks one inserted row from a caller-given query and parameters.
 * It also checks the exceptions thrown for a missing user or an empty query. The database test
 * builds its own log table through the SQLite factory before logging into it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using PrivateSolution3.Utility.Log;
using Xunit;

public class LogTests
{
    static string newdir()
    {
        return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
    }

    [Fact]
    public void FileLogWritesOneFilePerUserAndDayFilteredByLevel()
    {
        var dir = newdir();
        var log = new UtilityLog() { LogDir = dir, LogLevel = UtilityLog.EnumLogLevel.ErrWarnLog };
        // At ErrWarnLog, a normal entry is skipped and WriteLog returns an empty string.
        Assert.Equal("", log.WriteLog("skipped", "u1", UtilityLog.EnumLogKind.NormalLog));
        log.WriteLog("careful", "u1", UtilityLog.EnumLogKind.WarnLog);
        log.WriteLog("broken", "u1", UtilityLog.EnumLogKind.ErrLog);

        var lines = File.ReadAllLines(Path.Combine(dir, "u1_" + DateTime.Today.ToString("yyyyMMdd") + ".log"));
        Assert.Equal(2, lines.Length);
        // Each line is expected to end with the user, the level word and the text, separated by
        // tabs.
        Assert.EndsWith("u1\twarn\tcareful", lines[0]);
        Assert.EndsWith("u1\terror\tbroken", lines[1]);
        // Writing without a user code throws instead of writing an unnamed line.
        Assert.Throws<UtilityLogUserCodeException>(() => new UtilityLog() { LogDir = dir }.WriteLog("x"));
    }

    [Fact]
    public void DbLogInsertsOneRowWithItsFourParameters()
    {
        var conn = "Data Source=" + newdir() + ".db";
        var f = DbProviderFactories.GetFactory("Mono.Data.Sqlite");
        using (var c = f.CreateConnection())
        {
            c.ConnectionString = conn;
            c.Open();
            var cmd = c.CreateCommand();
            cmd.CommandText = "CREATE TABLE log (time DATETIME, user TEXT, kind TEXT, text TEXT)";
            cmd.ExecuteNonQuery();
        }
        var log = new UtilityLog()
        {
            LogOutKind = UtilityLog.EnumLogOutKind.OutDB, DBProvider = "Mono.Data.Sqlite", DBConn = conn,
            InsQuery = "INSERT INTO log VALUES (@time, @user, @kind, @text)",
        };
        log.WriteLog("stored", "u2", UtilityLog.EnumLogKind.WarnLog);
        using (var c = f.CreateConnection())
        {
            c.ConnectionString = conn;
            c.Open();
            var cmd = c.CreateCommand();
            // SQLite joins strings with ||, so one scalar carries all three columns, here
            // u2/warn/stored.
            cmd.CommandText = "SELECT user || '/' || kind || '/' || text FROM log";
            Assert.Equal("u2/warn/stored", cmd.ExecuteScalar());
        }
        log.InsQuery = "";
        // An empty insert query throws a settings exception.
        Assert.Throws<UtilityLogDBSettingException>(() => log.WriteLog("x"));
    }
}

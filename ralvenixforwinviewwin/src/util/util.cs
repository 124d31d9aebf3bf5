using PrivateSolution3.Utility.Log;

namespace ralvenix.forwin.view.win.util
{
    /// <summary>
    /// ユーティリティ基底クラス
    /// </summary>
    public abstract class utilobject : myobject
    {
    }

    /// <summary>
    ///ユーティリティ - ログ
    /// </summary>
    public class utillog : utilobject
    {
        /// <summary>
        /// ログに通常ログを出力
        /// </summary>
        /// <param name="logtext"></param>
        public void WriteNormalLog(string logtext)
        {
            this.writelog(logtext, UtilityLog.EnumLogKind.NormalLog);
        }
        /// <summary>
        /// ログに警告ログを出力
        /// </summary>
        /// <param name="logtext"></param>
        public void WriteWarnLog(string logtext)
        {
            this.writelog(logtext, UtilityLog.EnumLogKind.WarnLog);
        }
        /// <summary>
        /// ログにエラーログを出力
        /// </summary>
        /// <param name="logtext"></param>
        public void WriteErrLog(string logtext)
        {
            this.writelog(logtext, UtilityLog.EnumLogKind.ErrLog);
        }
        /// <summary>
        /// ログ出力
        /// </summary>
        /// <param name="logtext"></param>
        protected void writelog(string logtext, UtilityLog.EnumLogKind logkind)
        {
            // Any failure while building or writing the log is swallowed, so a logging call never
            // throws into the caller; a lost message is preferred over a crash.
            try
            {
                // A new logger is built for every message and writes to a file in the program
                // folder; AllLog level lets normal, warning and error entries all through.
                UtilityLog log = new UtilityLog()
                {
                    LogOutKind = UtilityLog.EnumLogOutKind.OutFile,
                    LogDir = System.Windows.Forms.Application.StartupPath,
                    LogLevel = UtilityLog.EnumLogLevel.AllLog,
                };
                // The current process name is passed along with each entry.
                log.WriteLog(logtext,System.Diagnostics.Process.GetCurrentProcess().ProcessName,logkind);
            }
            catch { }
        }
    }
}

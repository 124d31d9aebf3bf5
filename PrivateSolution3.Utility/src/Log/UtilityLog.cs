/*
 * Writes one log line per call, either appended to a per-user daily text file or inserted into a
 * database through an ADO.NET provider factory. WriteLog checks the user code and then dispatches
 * on LogOutKind. Each writer first asks IsWriteLog, which filters the current LogKind against
 * LogLevel. Kind, user code and settings are instance state, so the overloads that take a user
 * code or kind also change them for later calls. init must fill the prefix and parameter maps
 * before any write, and write failures are wrapped in the UtilityLog exception types.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Data;
using System.Data.Common;

namespace PrivateSolution3.Utility.Log {
    /// <summary>
    /// ログ出力クラス
    /// </summary>
    public class UtilityLog:UtilityObject {

        public enum EnumLogKind {NormalLog, WarnLog, ErrLog};
        public enum EnumLogLevel {AllLog, ErrWarnLog, ErrLog, NoLog=99};
        public enum EnumLogOutKind {OutFile, OutDB};
        /// <summary>
        /// WriteDBLog iterates these members in declaration order, so each one needs an entry in
        /// paramName, paramType and paramValue, or the dictionary lookup throws inside the insert.
        /// </summary>
        public enum EnumParameter {LogTime, UserCode, LogKind, LogText};

        #region field
        protected EnumLogKind logKind;
        protected EnumLogOutKind logOutKind;
        protected EnumLogLevel logLevel;
        protected string userCode = "";
        /// <summary>
        /// Kind text written to both file lines and the DB kind column; replacing it through
        /// LogPrefix with a map lacking a kind makes that kind's writes throw KeyNotFoundException.
        /// </summary>
        protected Dictionary<EnumLogKind, string> logPrefix = new Dictionary<EnumLogKind, string>();
        protected Dictionary<EnumParameter, string> paramName = new Dictionary<EnumParameter, string>();
        protected Dictionary<EnumParameter, object> paramValue = new Dictionary<EnumParameter, object>();
        protected Dictionary<EnumParameter, DbType> paramType = new Dictionary<EnumParameter, DbType>();
        /// <summary>
        /// The setter keeps this either empty or ending with a directory separator, because
        /// WriteFileLog concatenates the file name directly onto it.
        /// </summary>
        protected string logDir = "";
        protected string logExt = "";
        protected string dbProvider = "";
        protected string dbConn = "";
        protected string insQuery = "";
        #endregion

        #region property
        public EnumLogKind LogKind {
            get {return logKind;}
            set { logKind = value;}
        }
        public EnumLogOutKind LogOutKind {
            get { return logOutKind; }
            set { logOutKind = value; }
        }
        public EnumLogLevel LogLevel {
            get { return logLevel; }
            set { logLevel = value; }
        }
        public string UserCode {
            get { return userCode; }
            set { userCode = value; }
        }
        public Dictionary<EnumLogKind, string> LogPrefix {
            get { return logPrefix; }
            set { logPrefix = value;}
        }
        public Dictionary<EnumParameter, string> ParamName {
            get { return paramName; }
            set { paramName = value; }
        }
        public Dictionary<EnumParameter, DbType> ParamType {
            get { return paramType; }
            set { paramType = value; }
        }
        public string LogDir {
            get { return logDir; }
            // Appends a separator when it is missing, e.g. "C:\logs" becomes "C:\logs\" on
            // Windows; an empty value stays empty so WriteFileLog rejects it.
            set {
                if (value == "") {
                    logDir = value;
                } else {
                    if (value.EndsWith(Path.DirectorySeparatorChar.ToString())) {
                        logDir = value;
                    } else {
                        logDir = value + Path.DirectorySeparatorChar.ToString();
                    }
                }
            }
        }
        public string LogExt {
            get { return logExt; }
            set { logExt = value; }
        }
        public string DBProvider {
            get { return dbProvider; }
            set { dbProvider = value; }
        }
        public string DBConn {
            get { return dbConn; }
            set { dbConn = value; }
        }
        public string InsQuery {
            get { return insQuery; }
            set { insQuery = value; }
        }
        public bool IsWriteLog {
            // Level to kind table: AllLog passes every kind, ErrWarnLog passes WarnLog and ErrLog,
            // ErrLog passes only ErrLog, NoLog passes none; e.g. ErrWarnLog with NormalLog gives
            // false.
            get {
                bool rtn = false;

                switch (logLevel) {
                    case EnumLogLevel.AllLog :
                        rtn = true;
                        break;
                    case EnumLogLevel.ErrLog:
                        if (logKind == EnumLogKind.ErrLog) {
                            rtn = true;
                        } else {
                            rtn = false;
                        }
                        break;
                    case EnumLogLevel.ErrWarnLog:
                        switch (logKind) {
                            case EnumLogKind.WarnLog:
                            case EnumLogKind.ErrLog:
                                rtn = true;
                                break;
                            default:
                                rtn = false;
                                break;
                        }
                        break;
                    case EnumLogLevel.NoLog:
                        rtn = false;
                        break;
                    // A level value outside the enum members is left at false, so nothing is
                    // written.
                    default:
                        break;
                }
                return rtn;
            }
        }
        #endregion

        #region constructor
        /// <summary>
        /// The enum fields are not assigned, so they start at their first members: NormalLog,
        /// OutFile and AllLog.
        /// </summary>
        public UtilityLog():base() {
            init();
        }
        #endregion

        #region method
        /// <summary>
        /// The user code check comes before the level filter, so even suppressed messages need a
        /// user code. Returns the formatted text that was written, or "" when filtered out or for
        /// an unknown output kind.
        /// </summary>
        public string WriteLog(string logtext) {
            if (userCode == "") {
                throw new UtilityLogUserCodeException("ログ出力でUserCodeが空のため例外が発生しました。");
            }
            switch (logOutKind) {
                case EnumLogOutKind.OutFile:
                    return WriteFileLog(logtext);
                case EnumLogOutKind.OutDB:
                    return WriteDBLog(logtext);
                default:
                    return "";
            }
        }
        /// <summary>
        /// The user code persists for later single-argument calls.
        /// </summary>
        public string WriteLog(string logtext, string usercode) {
            userCode = usercode;
            return WriteLog(logtext);
        }
        public string WriteLog(string logtext, string usercode, EnumLogKind logkind) {
            userCode = usercode;
            logKind = logkind;
            return WriteLog(logtext);
        }
        /// <summary>
        /// Returns "" without touching the file system when IsWriteLog is false. Directory creation
        /// sits outside the try, so its failures are not wrapped.
        /// </summary>
        protected string WriteFileLog(string logtext) {
            string fulllogtext;
            string logpath;

            if (!IsWriteLog) {
                return "";
            }

            if (logDir == "") {
                throw new UtilityLogLogDirException("ログ出力で出力ディレクトリパスが空のため例外が発生しました。");
            }
            if (!Directory.Exists(logDir)) {
                Directory.CreateDirectory(logDir);
            }

            fulllogtext = "";
            try {
                // Path is logDir + userCode + "_" + yyyyMMdd + logExt, e.g. "u01_yyyyMMdd.log";
                // DateTime.Today is the local date, so a new file starts at local midnight.
                logpath = logDir + userCode + "_" + DateTime.Today.ToString("yyyyMMdd") + logExt;
                fulllogtext = createFileFullLog(logtext);
                // AppendAllText creates the file if absent, and each entry ends with the platform
                // newline.
                File.AppendAllText(logpath, fulllogtext + System.Environment.NewLine);
            } catch (Exception ex){
                throw new UtilityLogWriteFileException(ex);
            }
            return fulllogtext;
        }
        /// <summary>
        /// Logを書き込むメソッド
        /// </summary>
        protected string WriteDBLog(string logtext) {
            DbProviderFactory dbf;
            string fulllogtext = "";

            if (!IsWriteLog) {
                return fulllogtext;
            }

            // All three settings are required; the connection string is shown only as *** in the
            // message.
            if (dbProvider == "" || dbConn == "" || insQuery == "") {
                throw new UtilityLogDBSettingException("ログ出力でDB接続設定が適切でないため例外が発生しました。"
                    + "DBProvider = \"" + dbProvider + "\"" + ";"
                    + "DBConnection = \"" + (dbConn == "" ? "" : "***") + "\"" + ";"
                    + "Query = \"" + insQuery + "\"" + ";"
                );
            }
            // Called outside the try, so an unknown provider name surfaces unwrapped rather than
            // as UtilityLogWriteDBException.
            dbf = DbProviderFactories.GetFactory(dbProvider);
            try {
                using (DbConnection conn = dbf.CreateConnection()) {
                    conn.ConnectionString = dbConn;
                    using (DbCommand cmd = dbf.CreateCommand()) {
                        cmd.Connection = conn;
                        cmd.CommandText = insQuery;

                        DbParameter param;
                        // 値の設定
                        initParamValue(logtext);
                        foreach (EnumParameter pm in Enum.GetValues(typeof(EnumParameter))) {
                            // パラメータを作る
                            param = dbf.CreateParameter();
                            // Parameter.ParameterNameのセット
                            param.ParameterName = paramName[pm];
                            // Parameter.DBTypeのセット
                            param.DbType = paramType[pm];
                            // Parameter.Valueのセット
                            param.Value = paramValue[pm];
                            // Commandに追加
                            cmd.Parameters.Add(param);
                        }

                        // Built before the insert runs, so the returned text does not prove the
                        // row was stored.
                        fulllogtext = createDBFullLog();
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                }
            } catch (Exception ex) {
                throw new UtilityLogWriteDBException(ex);
            }
            return fulllogtext;
        }
        protected void init() {
            logPrefix[EnumLogKind.NormalLog] = "normal";
            logPrefix[EnumLogKind.WarnLog] = "warn";
            logPrefix[EnumLogKind.ErrLog] = "error";

            paramName[EnumParameter.LogTime] = "@time";
            paramName[EnumParameter.UserCode] = "@user";
            paramName[EnumParameter.LogKind] = "@kind";
            paramName[EnumParameter.LogText] = "@text";

            paramType[EnumParameter.LogTime] = DbType.DateTime;
            // Strings are sent as DbType.Object, so the provider decides the concrete column type.
            paramType[EnumParameter.UserCode] = DbType.Object;
            paramType[EnumParameter.LogKind] = DbType.Object;
            paramType[EnumParameter.LogText] = DbType.Object;

            // Uses the property, not the field, so the separator is appended; the directory is the
            // process's current directory at construction time.
            LogDir = System.Environment.CurrentDirectory;
            logExt = ".log";
        }
        protected void initParamValue(string logtext) {
            // One timestamp per call, shared by the inserted row and the returned text.
            paramValue[EnumParameter.LogTime] = DateTime.Now;
            paramValue[EnumParameter.UserCode] = userCode;
            paramValue[EnumParameter.LogKind] = logPrefix[logKind];
            paramValue[EnumParameter.LogText] = logtext;
        }
        protected string createFileFullLog(string logtext) {
            string rtn = "";
            // Tab-separated time with seven fractional digits, user code, kind prefix and message.
            rtn = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fffffff") + "\t" 
                + userCode + "\t" 
                + logPrefix[logKind] + "\t" 
                + logtext;
            return rtn;
        }
        protected string createDBFullLog() {
            string rtn = "";
            // Uses default ToString formatting, so the DB time text follows the current culture,
            // unlike the fixed file format.
            rtn = paramValue[EnumParameter.LogTime].ToString() + "\t"
                + paramValue[EnumParameter.UserCode].ToString() + "\t"
                + paramValue[EnumParameter.LogKind].ToString() + "\t"
                + paramValue[EnumParameter.LogText].ToString();
            return rtn;
        }
        #endregion
    }
}

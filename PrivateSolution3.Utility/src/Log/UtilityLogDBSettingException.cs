/*
 * Thrown by WriteDBLog when provider, connection string or insert query is empty; the
 * parameterless and inner-exception-only constructors use the fixed DB-settings message.
 */
using System;

namespace PrivateSolution3.Utility.Log {
    public class UtilityLogDBSettingException : PrivateSolution3.Exceptions.ExceptionObject {
        protected new const string constMessage = "ログ出力でDB接続設定が適切でないため例外が発生しました。";
        public UtilityLogDBSettingException() : base(constMessage) {}
        public UtilityLogDBSettingException(string message) : base(message) {}
        public UtilityLogDBSettingException(System.Exception innerException) : base(constMessage, innerException) {}
        public UtilityLogDBSettingException(string message, System.Exception innerException) : base(message, innerException) {}
    }
}

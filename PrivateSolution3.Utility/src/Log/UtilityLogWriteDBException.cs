/*
 * Wraps any failure while connecting, building parameters or running the insert; constructors
 * without a message argument use the fixed DB-write message.
 */
using System;

namespace PrivateSolution3.Utility.Log {
    public class UtilityLogWriteDBException : PrivateSolution3.Exceptions.ExceptionObject {
        protected new const string constMessage = "ログ出力でログDB書き込み時に例外が発生しました。";
        public UtilityLogWriteDBException() : base(constMessage) {}
        public UtilityLogWriteDBException(string message) : base(message) {}
        public UtilityLogWriteDBException(System.Exception innerException) : base(constMessage, innerException) {}
        public UtilityLogWriteDBException(string message, System.Exception innerException) : base(message, innerException) {}
    }
}

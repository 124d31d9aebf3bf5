/*
 * Wraps failures in building the path, formatting the line or appending to the log file;
 * constructors without a message argument use the fixed file-write message.
 */
using System;

namespace PrivateSolution3.Utility.Log {
    public class UtilityLogWriteFileException : PrivateSolution3.Exceptions.ExceptionObject {
        protected new const string constMessage = "ログ出力でログファイル書き込み時に例外が発生しました。";
        public UtilityLogWriteFileException() : base(constMessage) {}
        public UtilityLogWriteFileException(string message) : base(message) {}
        public UtilityLogWriteFileException(System.Exception innerException) : base(constMessage, innerException) {}
        public UtilityLogWriteFileException(string message, System.Exception innerException) : base(message, innerException) {}
    }
}

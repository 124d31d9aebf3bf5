/*
 * Thrown by WriteFileLog when the log directory is empty; constructors without a message argument
 * use the fixed directory message.
 */
using System;

namespace PrivateSolution3.Utility.Log {
    public class UtilityLogLogDirException : PrivateSolution3.Exceptions.ExceptionObject {
        protected new const string constMessage = "ログ出力で出力ディレクトリが適切でないため例外が発生しました。";
        public UtilityLogLogDirException() : base(constMessage) {}
        public UtilityLogLogDirException(string message) : base(message) {}
        public UtilityLogLogDirException(System.Exception innerException) : base(constMessage, innerException) {}
        public UtilityLogLogDirException(string message, System.Exception innerException) : base(message, innerException) {}
    }
}

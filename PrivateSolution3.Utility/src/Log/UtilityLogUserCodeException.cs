/*
 * Thrown by WriteLog when the user code is empty; constructors without a message argument fall
 * back to the fixed user-code message.
 */
using System;

namespace PrivateSolution3.Utility.Log {
    public class UtilityLogUserCodeException : PrivateSolution3.Exceptions.ExceptionObject {
        protected new const string constMessage = "ログ出力でユーザコードが適切でないため例外が発生しました。";
        public UtilityLogUserCodeException() : base(constMessage) {}
        public UtilityLogUserCodeException(string message) : base(message) {}
        public UtilityLogUserCodeException(System.Exception innerException) : base(constMessage, innerException) {}
        public UtilityLogUserCodeException(string message, System.Exception innerException) : base(message, innerException) {}
    }
}

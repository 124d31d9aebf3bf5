/*
 * Exception that createConnection throws when creating the connection or assigning its string
 * fails; it arrives unwrapped from the ConnectionString setter and from Open, which calls
 * createConnection outside its try. Constructors without a message use constMessage.
 */
using System;

using PrivateSolution3.Exceptions;

namespace PrivateSolution3.Data.Connection
{
    public class DtConnectionCreateConnectionException : ExceptionObject
    {
        protected const string constMessage = "コネクションオブジェクト作成時に例外が発生しました。";

        public DtConnectionCreateConnectionException() : base(constMessage)
        {
        }
        public DtConnectionCreateConnectionException(string message) : base(message)
        {
        }
        public DtConnectionCreateConnectionException(Exception innerException) : base(constMessage, innerException)
        {
        }
        public DtConnectionCreateConnectionException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

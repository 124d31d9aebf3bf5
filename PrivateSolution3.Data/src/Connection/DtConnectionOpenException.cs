/*
 * Exception that Open throws when opening the connection or enlisting it in the transaction fails;
 * factory and connection build failures bypass it. Constructors without a message argument use
 * constMessage.
 */
using System;

using PrivateSolution3.Exceptions;

namespace PrivateSolution3.Data.Connection
{
    public class DtConnectionOpenException : ExceptionObject
    {
        protected const string constMessage = "コネクションオープン時に例外が発生しました。";

        public DtConnectionOpenException() : base(constMessage)
        {
        }
        public DtConnectionOpenException(string message) : base(message)
        {
        }
        public DtConnectionOpenException(Exception innerException) : base(constMessage, innerException)
        {
        }
        public DtConnectionOpenException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

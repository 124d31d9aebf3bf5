/*
 * Exception that DtConnection.Close throws, wrapping a commit, rollback or close failure; a close
 * is still attempted when finishing the transaction fails. Constructors without a message argument
 * use constMessage.
 */
using System;

using PrivateSolution3.Exceptions;

namespace PrivateSolution3.Data.Connection
{
    public class DtConnectionCloseException : ExceptionObject
    {
        protected const string constMessage = "コネクションクローズ時に例外が発生しました。";

        public DtConnectionCloseException() : base(constMessage)
        {
        }
        public DtConnectionCloseException(string message) : base(message)
        {
        }
        public DtConnectionCloseException(Exception innerException) : base(constMessage, innerException)
        {
        }
        public DtConnectionCloseException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

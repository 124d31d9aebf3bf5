/*
 * Exception that enlistTransaction throws when creating the CommittableTransaction or enlisting
 * the connection fails; callers see it as the inner exception of DtConnectionOpenException.
 * Constructors without a message argument use constMessage.
 */
using System;

using PrivateSolution3.Exceptions;

namespace PrivateSolution3.Data.Connection
{
    public class DtConnectionEnlistTransactionException : ExceptionObject
    {
        protected const string constMessage = "トランザクション参加時に例外が発生しました。";

        public DtConnectionEnlistTransactionException() : base(constMessage)
        {
        }
        public DtConnectionEnlistTransactionException(string message) : base(message)
        {
        }
        public DtConnectionEnlistTransactionException(Exception innerException) : base(constMessage, innerException)
        {
        }
        public DtConnectionEnlistTransactionException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

/*
 * Exception that commit throws when CommittableTransaction.Commit fails; Close passes it on as the
 * inner exception of DtConnectionCloseException, and the transaction is disposed regardless.
 * Constructors without a message argument use constMessage.
 */
using System;

using PrivateSolution3.Exceptions;

namespace PrivateSolution3.Data.Connection
{
    public class DtConnectionCommitTransactionException : ExceptionObject
    {
        protected const string constMessage = "トランザクションコミット時に例外が発生しました。";

        public DtConnectionCommitTransactionException() : base(constMessage)
        {
        }
        public DtConnectionCommitTransactionException(string message) : base(message)
        {
        }
        public DtConnectionCommitTransactionException(Exception innerException) : base(constMessage, innerException)
        {
        }
        public DtConnectionCommitTransactionException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

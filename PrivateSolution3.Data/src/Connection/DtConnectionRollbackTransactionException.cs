/*
 * Exception that rollback throws when CommittableTransaction.Rollback fails; Close passes it on
 * inside DtConnectionCloseException, and the transaction is disposed regardless. Constructors
 * without a message argument use constMessage.
 */
using System;

using PrivateSolution3.Exceptions;

namespace PrivateSolution3.Data.Connection
{
    public class DtConnectionRollbackTransactionException : ExceptionObject
    {
        protected const string constMessage = "トランザクションロールバック時に例外が発生しました。";

        public DtConnectionRollbackTransactionException() : base(constMessage)
        {
        }
        public DtConnectionRollbackTransactionException(string message) : base(message)
        {
        }
        public DtConnectionRollbackTransactionException(Exception innerException) : base(constMessage, innerException)
        {
        }
        public DtConnectionRollbackTransactionException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

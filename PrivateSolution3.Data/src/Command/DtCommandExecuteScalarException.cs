/*
 * Exception that ExecuteScalar, and so ExecuteNonQueryIdentity, throws for failures while opening,
 * executing or closing, carrying the original error as inner exception. Constructors without a
 * message argument use constMessage.
 */
using System;

using PrivateSolution3.Exceptions;

namespace PrivateSolution3.Data.Command
{
    public class DtCommandExecuteScalarException : ExceptionObject
    {
        protected const string constMessage = "ExecuteScalar実行時に例外が発生しました。";

        public DtCommandExecuteScalarException() : base(constMessage)
        {
        }
        public DtCommandExecuteScalarException(string message) : base(message)
        {
        }
        public DtCommandExecuteScalarException(Exception innerException) : base(constMessage, innerException)
        {
        }
        public DtCommandExecuteScalarException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

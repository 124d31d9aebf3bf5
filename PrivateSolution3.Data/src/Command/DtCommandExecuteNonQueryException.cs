/*
 * Exception that ExecuteNonQuery throws for failures while opening, executing or closing; the
 * connection exceptions from Open and Close arrive as its inner exception. Constructors without a
 * message argument use constMessage.
 */
using System;

using PrivateSolution3.Exceptions;

namespace PrivateSolution3.Data.Command
{
    public class DtCommandExecuteNonQueryException : ExceptionObject
    {
        protected const string constMessage = "ExecuteNonQuery実行時に例外が発生しました。";

        public DtCommandExecuteNonQueryException() : base(constMessage)
        {
        }
        public DtCommandExecuteNonQueryException(string message) : base(message)
        {
        }
        public DtCommandExecuteNonQueryException(Exception innerException) : base(constMessage, innerException)
        {
        }
        public DtCommandExecuteNonQueryException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

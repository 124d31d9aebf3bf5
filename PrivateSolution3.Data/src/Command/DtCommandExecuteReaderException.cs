/*
 * Exception that ExecuteReader throws for open or execute failures, after closing the connection
 * itself when auto open/close is on; the original error is the inner exception. Constructors
 * without a message use constMessage.
 */
using System;

using PrivateSolution3.Exceptions;

namespace PrivateSolution3.Data.Command
{
    public class DtCommandExecuteReaderException : ExceptionObject
    {
        protected const string constMessage = "ExecuteReader実行時に例外が発生しました。";

        public DtCommandExecuteReaderException() : base(constMessage)
        {
        }
        public DtCommandExecuteReaderException(string message) : base(message)
        {
        }
        public DtCommandExecuteReaderException(Exception innerException) : base(constMessage, innerException)
        {
        }
        public DtCommandExecuteReaderException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

/*
 * Exception that createCommand wraps around any failure while creating or syncing the command; it
 * reaches callers unwrapped because the Execute methods call createCommand outside their try
 * blocks. Constructors without a message argument use constMessage.
 */
using System;

using PrivateSolution3.Exceptions;

namespace PrivateSolution3.Data.Command
{
    public class DtCommandCreateCommandException : ExceptionObject
    {
        protected const string constMessage = "コマンドオブジェクト作成時に例外が発生しました。";

        public DtCommandCreateCommandException() : base(constMessage)
        {
        }
        public DtCommandCreateCommandException(string message) : base(message)
        {
        }
        public DtCommandCreateCommandException(Exception innerException) : base(constMessage, innerException)
        {
        }
        public DtCommandCreateCommandException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

/*
 * Exception that Fill throws when DbDataAdapter.Fill fails, with the adapter's error as inner
 * exception; adapter build failures keep their own type. Constructors without a message argument
 * use constMessage.
 */
using System;

using PrivateSolution3.Exceptions;

namespace PrivateSolution3.Data.Command
{
    public class DtCommandFillException : ExceptionObject
    {
        protected const string constMessage = "Fill実行時に例外が発生しました。";

        public DtCommandFillException() : base(constMessage)
        {
        }
        public DtCommandFillException(string message) : base(message)
        {
        }
        public DtCommandFillException(Exception innerException) : base(constMessage, innerException)
        {
        }
        public DtCommandFillException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

/*
 * Exception that createDataAdapter wraps around failures while creating the adapter or binding its
 * SelectCommand; Fill calls it outside its own try, so it surfaces unwrapped. Constructors without
 * a message argument use constMessage.
 */
using System;

using PrivateSolution3.Exceptions;

namespace PrivateSolution3.Data.Command
{
    public class DtCommandCreateDataAdapterException : ExceptionObject
    {
        protected const string constMessage = "データアダプターオブジェクト作成時に例外が発生しました。";

        public DtCommandCreateDataAdapterException() : base(constMessage)
        {
        }
        public DtCommandCreateDataAdapterException(string message) : base(message)
        {
        }
        public DtCommandCreateDataAdapterException(Exception innerException) : base(constMessage, innerException)
        {
        }
        public DtCommandCreateDataAdapterException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

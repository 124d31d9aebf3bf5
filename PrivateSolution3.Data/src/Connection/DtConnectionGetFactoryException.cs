/*
 * Exception that getFactory throws when resolving the provider factory fails; it comes unwrapped
 * from the ProviderInvariantName setter, from createConnection and through Open. Constructors
 * without a message argument use constMessage.
 */
using System;

using PrivateSolution3.Exceptions;

namespace PrivateSolution3.Data.Connection
{
    public class DtConnectionGetFactoryException : ExceptionObject
    {
        protected const string constMessage = "プロバイダー作成時に例外が発生しました。";

        public DtConnectionGetFactoryException() : base(constMessage)
        {
        }
        public DtConnectionGetFactoryException(string message) : base(message)
        {
        }
        public DtConnectionGetFactoryException(Exception innerException) : base(constMessage, innerException)
        {
        }
        public DtConnectionGetFactoryException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

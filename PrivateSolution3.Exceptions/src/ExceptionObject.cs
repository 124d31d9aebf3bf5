using System;

namespace PrivateSolution3.Exceptions
{
    /// <summary>
    /// Exception thats throw by code
    /// </summary>
    public class ExceptionObject: ApplicationException
    {
        #region Constructor

        /// <summary>
        /// Constructor   
        /// </summary>
        public ExceptionObject()
        {
        }

        /// <summary>
        /// Constructor   
        /// </summary>
        public ExceptionObject(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor   
        /// </summary>
        public ExceptionObject(String message, Exception innerException)
            : base(message, innerException)
        {
        }
        #endregion
    }
}

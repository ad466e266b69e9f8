using System;

namespace Fenlalio.CommonLibrary.Exceptions
{
    /// <summary>
    /// The fenlalio base exception.
    /// </summary>
    public class FenlalioBaseException : Exception
    {
        #region Fields

        /// <summary>
        /// The _error type code.
        /// </summary>
        protected string _errorTypeCode;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioBaseException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <param name="errorTypeCode">
        /// The error type code.
        /// </param>
        public FenlalioBaseException(string message, string errorTypeCode)
            : base(message)
        {
            // The subclasses here pass an empty message and override Message instead.
            _errorTypeCode = errorTypeCode;
        }

        public FenlalioBaseException(string message, string errorTypeCode, Exception innerException)
            : base(message, innerException)
        {
            _errorTypeCode = errorTypeCode;
        }

        /// <summary>
        /// The error type code, sent as the fault code when a service fails with this exception.
        /// </summary>
        public string Code
        {
            get { return _errorTypeCode; }
        }

        #endregion
    }
}

using System;

namespace Fenlalio.CommonLibrary.Exceptions
{
    /// <summary>
    /// Access Denied Exception, used by the CUDAction Controller
    /// </summary>
    /// <remarks>
    /// Doesn't pass the message nor messageParameter because currently no messages has been created for it to be shown
    /// to the client.
    /// </remarks>
    public class AccessDeniedException : FenlalioBaseException
    {
        /// <summary>
        ///     Error code when the a user doesn't have permission to access a certain resource.
        /// </summary>
        public const string ERROR_CODE = "ACCESS_DENIED";

        /// <summary>
        /// Default Constructor, no parameters are required.
        /// </summary>
        public AccessDeniedException() : base("", ERROR_CODE)
        {
        }

        /// <summary>
        /// String representation of the Access Denied Exception.
        /// </summary>
        public override string Message
        {
            // Always returns an empty string, whatever the base class holds. Callers should tell
            // this exception apart by its type or by ERROR_CODE, not by its text.
            get
            {
                // The constructor also passes an empty message to the base class, so no text is
                // available from either place.
                return "";
            }
        }
    }
}

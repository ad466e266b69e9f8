using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Data contract class for the request CacheInvalidation.
    /// </summary>
    /// <remarks>
    /// This class is what we call a 'user' class, or one that you can add code or manually edit.
    /// For the generated class that is guaranteed to be overwritten, see the generated class that
    /// this one inherits from.
    /// </remarks>
    [MessageContract]
    public class CacheInvalidationRequestMessage : CacheInvalidationRequestMessageGenerated
    {
        /// <summary>
        /// Initializes a new instance of the CacheInvalidationRequestMessage class.
        /// </summary>
        protected CacheInvalidationRequestMessage() {}

        /// <summary>
        /// Initializes a new instance of the CacheInvalidationRequestMessage class.
        /// </summary>
        /// <param name="reqCaller">The caller of the request.</param>
        public CacheInvalidationRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Initializes a new instance of the CacheInvalidationRequestMessage class.
        /// </summary>
        /// <param name="reqInfo">Information about the request.</param>
        public CacheInvalidationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
}

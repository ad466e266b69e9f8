using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Data contract class for the request CacheWarmup.
    /// </summary>
    /// <remarks>
    /// This class is what we call a 'user' class, or one that you can add code or manually edit.
    /// For the generated class that is guaranteed to be overwritten, see the generated class that
    /// this one inherits from.
    /// </remarks>
    [MessageContract]
    public class CacheWarmupRequestMessage : CacheWarmupRequestMessageGenerated
    {
        /// <summary>
        /// Initializes a new instance of the CacheWarmupRequestMessage class.
        /// </summary>
        protected CacheWarmupRequestMessage() {}

        /// <summary>
        /// Initializes a new instance of the CacheWarmupRequestMessage class.
        /// </summary>
        /// <param name="reqCaller">The caller of the request.</param>
        public CacheWarmupRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Initializes a new instance of the CacheWarmupRequestMessage class.
        /// </summary>
        /// <param name="reqInfo">Information about the request.</param>
        public CacheWarmupRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
}

using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Data contract class for the response CacheWarmup.
    /// </summary>
    /// <remarks>
    /// This class is what we call a 'user' class, or one that you can add code or manually edit.
    /// For the generated class that is guaranteed to be overwritten, see the generated class that
    /// this one inherits from.
    /// </remarks>
    [MessageContract]
    public class CacheWarmupResponseMessage : CacheWarmupResponseMessageGenerated
    {
        /// <summary>
        /// Initializes a new instance of the CacheWarmupResponseMessage class.
        /// </summary>
        public CacheWarmupResponseMessage() {}
    }
}

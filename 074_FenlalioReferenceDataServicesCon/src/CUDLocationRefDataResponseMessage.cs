using System.ServiceModel;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a Location ReferenceData create/update/delete response message
    /// </summary>
    [MessageContract]
    public class CUDLocationRefDataResponseMessage : CUDLocationRefDataResponseMessageGenerated
    {
        /// <summary>
        /// Public constructor so WCF can create the response.
        /// </summary>
        public CUDLocationRefDataResponseMessage() : base() { }
    }
}

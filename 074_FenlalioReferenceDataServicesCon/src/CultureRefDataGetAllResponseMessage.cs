using System.ServiceModel;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a Culture ReferenceData get all response message
    /// </summary>
    [MessageContract]
    public class CultureRefDataGetAllResponseMessage : CultureRefDataGetAllResponseMessageGenerated
    {
        /// <summary>
        /// Public constructor so WCF and the service can create the response.
        /// </summary>
        public CultureRefDataGetAllResponseMessage() : base() { }
    }
}

using System.ServiceModel;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a Culture ReferenceData get by id response message
    /// </summary>
    [MessageContract]
    public class CultureRefDataGetByIdResponseMessage : CultureRefDataGetByIdResponseMessageGenerated
    {
        /// <summary>
        /// Public constructor so WCF can create the response.
        /// </summary>
        public CultureRefDataGetByIdResponseMessage() : base() { }
    }
}

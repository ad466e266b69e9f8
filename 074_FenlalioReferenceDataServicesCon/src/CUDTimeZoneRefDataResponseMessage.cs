using System;
using System.ServiceModel;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a TimeZone ReferenceData create/update/delete response message
    /// </summary>
    [MessageContract]
    public class CUDTimeZoneRefDataResponseMessage : CUDTimeZoneRefDataResponseMessageGenerated
    {
        /// <summary>
        /// Public constructor so WCF and the service can create the response.
        /// </summary>
        public CUDTimeZoneRefDataResponseMessage() : base() { }
    }
}

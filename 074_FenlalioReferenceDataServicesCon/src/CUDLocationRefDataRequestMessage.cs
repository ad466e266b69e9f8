/*
 * Wraps the Location create/update/delete request as a WCF message contract; each constructor
 * hands its argument unchanged to CUDLocationRefDataRequestMessageGenerated, which declares the
 * body members.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a Location ReferenceData create/update/delete request message
    /// </summary>
    [MessageContract]
    public class CUDLocationRefDataRequestMessage : CUDLocationRefDataRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must use a constructor that supplies an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected CUDLocationRefDataRequestMessage() : base() { }

        public CUDLocationRefDataRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CUDLocationRefDataRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}

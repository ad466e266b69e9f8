/*
 * Wraps the TimeZone create/update/delete request as a WCF message contract; every constructor
 * forwards its argument unchanged to CUDTimeZoneRefDataRequestMessageGenerated, where the body
 * members live.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a TimeZone ReferenceData create/update/delete request message
    /// </summary>
    [MessageContract]
    public class CUDTimeZoneRefDataRequestMessage : CUDTimeZoneRefDataRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so code outside the class hierarchy has to pass an IRequestCaller or a
        /// RequestMessageInfo when it builds the request.
        /// </summary>
        protected CUDTimeZoneRefDataRequestMessage() : base() { }

        public CUDTimeZoneRefDataRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CUDTimeZoneRefDataRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}

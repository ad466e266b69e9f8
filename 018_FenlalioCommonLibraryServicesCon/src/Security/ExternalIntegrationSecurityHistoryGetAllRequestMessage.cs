/*
 * Request message for the ExternalIntegrationSecurityHistoryGetAll operation; its GetAuditFields
 * body member comes from the generated base, and this subclass only re-exposes the base
 * constructors.
 */
using System.ServiceModel;
using log4net;

using Fenlalio.CommonLibrary.Services.Contracts.Security.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Security
{
    /// <summary>
    /// Service Request Message: ExternalIntegrationSecurityHistoryGetAll
    /// </summary>
    [MessageContract]
    public class ExternalIntegrationSecurityHistoryGetAllRequestMessage : ExternalIntegrationSecurityHistoryGetAllRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so code outside the hierarchy must build the message from a caller or from
        /// request info.
        /// </summary>
        protected ExternalIntegrationSecurityHistoryGetAllRequestMessage() : base() { }
        public ExternalIntegrationSecurityHistoryGetAllRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public ExternalIntegrationSecurityHistoryGetAllRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}

/*
 * Request message for the ExternalIntegrationSecurityHistoryGetById operation; Id and
 * GetAuditFields come from the generated base, and this subclass only re-exposes the base
 * constructors.
 */
using System.ServiceModel;
using log4net;

using Fenlalio.CommonLibrary.Services.Contracts.Security.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Security
{
    /// <summary>
    /// Service Request Message: ExternalIntegrationSecurityHistoryGetById
    /// </summary>
    [MessageContract]
    public class ExternalIntegrationSecurityHistoryGetByIdRequestMessage : ExternalIntegrationSecurityHistoryGetByIdRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so code outside the hierarchy must build the message from a caller or from
        /// request info.
        /// </summary>
        protected ExternalIntegrationSecurityHistoryGetByIdRequestMessage() : base() { }
        public ExternalIntegrationSecurityHistoryGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public ExternalIntegrationSecurityHistoryGetByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}

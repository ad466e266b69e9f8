/*
 * Exposes the create, update and delete request for external-integration security history as a WCF
 * message type. It adds no members and passes either a caller or a request info object unchanged
 * to the base constructor. Its protected parameterless constructor lets only derived types skip
 * both.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Generated;







namespace Fenlalio.CommonLibrary.Services.Contracts.Security
{
    [MessageContract]
    public class CUDExternalIntegrationSecurityHistoryRequestMessage : CUDExternalIntegrationSecurityHistoryRequestMessageGenerated
    {        
        protected CUDExternalIntegrationSecurityHistoryRequestMessage(){}

        public CUDExternalIntegrationSecurityHistoryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {           
        }
        
        public CUDExternalIntegrationSecurityHistoryRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}

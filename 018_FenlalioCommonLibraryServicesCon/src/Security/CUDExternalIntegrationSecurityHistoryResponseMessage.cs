/*
 * Exposes the create, update and delete response for external-integration security history as a
 * WCF message type. It adds no members, and its public constructor only calls the base one.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Generated;






namespace Fenlalio.CommonLibrary.Services.Contracts.Security
{
    [MessageContract]
    public class CUDExternalIntegrationSecurityHistoryResponseMessage : CUDExternalIntegrationSecurityHistoryResponseMessageGenerated
    {
        public CUDExternalIntegrationSecurityHistoryResponseMessage() : base()
        {
            
        }

    }
}

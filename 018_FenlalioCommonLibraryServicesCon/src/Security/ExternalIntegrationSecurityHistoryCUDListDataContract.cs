/*
 * Closes the generic create, update and delete list contract over the external-integration
 * security history create and update types, in the Security namespace, without adding members.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;






namespace Fenlalio.CommonLibrary.Services.Contracts.Security
{
    [DataContract(Namespace = "http://www.alnedex.example/commonlibrary/Security")]
    [Serializable]
    public class ExternalIntegrationSecurityHistoryCUDListDataContract : CUDListDataContract<ExternalIntegrationSecurityHistoryCreateDataContract, ExternalIntegrationSecurityHistoryUpdateDataContract>
    {
    }
}

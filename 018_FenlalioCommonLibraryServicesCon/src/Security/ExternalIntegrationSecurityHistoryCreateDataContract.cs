/*
 * Publishes the security history create contract under the wire name
 * ExternalIntegrationSecurityHistoryCreate in the Security namespace. It adds no members, so all
 * fields, such as CompanyCode, UserCode and Counter, come from the base.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Generated;








namespace Fenlalio.CommonLibrary.Services.Contracts.Security
{
    [DataContract(Name = "ExternalIntegrationSecurityHistoryCreate", Namespace = "http://www.alnedex.example/commonlibrary/Security")]
    [Serializable]
    public class ExternalIntegrationSecurityHistoryCreateDataContract :
        ExternalIntegrationSecurityHistoryCreateDataContractGenerated
    {


    }
}

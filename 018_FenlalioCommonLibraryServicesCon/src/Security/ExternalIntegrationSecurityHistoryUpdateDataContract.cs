using System;
using System.Runtime.Serialization;
using log4net;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Security
{
    /// <summary>
    /// Data Contract and Business Entity Definition: ExternalIntegrationSecurityHistoryUpdate
    /// </summary>
    [Serializable]
    [DataContract(Name = "ExternalIntegrationSecurityHistoryUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Security")]
    public class ExternalIntegrationSecurityHistoryUpdateDataContract : ExternalIntegrationSecurityHistoryUpdateDataContractGenerated
    {
    }
}

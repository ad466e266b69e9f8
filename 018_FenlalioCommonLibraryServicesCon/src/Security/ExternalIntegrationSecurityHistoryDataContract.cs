using System;
using System.Runtime.Serialization;
using log4net;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Security
{
    /// <summary>
    /// Data Contract and Business Entity Definition: ExternalIntegrationSecurityHistory
    /// </summary>
    [Serializable]
    [DataContract(Name = "ExternalIntegrationSecurityHistory", Namespace = "http://www.alnedex.pt/commonlibrary/Security")]
    public class ExternalIntegrationSecurityHistoryDataContract : ExternalIntegrationSecurityHistoryDataContractGenerated
    {
    }
}

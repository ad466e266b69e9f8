using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy
{
    /// <summary>
    /// Entity TSAProvider
    /// </summary>
    /// <remarks>
    /// Inherit from TSAProviderUpdateDataContractGenerated.
    /// Prevent changes the generated class. 
    /// </remarks>
    [Serializable]
    [DataContractAttribute(Name = "TSAProviderUpdate", Namespace = "http://contracts.example/vortalreceiver/Tsaproxy")]
    public class TSAProviderUpdateDataContract : TSAProviderUpdateDataContractGenerated
    {
    }
}

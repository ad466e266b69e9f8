using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy
{
    /// <summary>
    /// Entity TSAprovider
    /// </summary>
    /// <remarks>
    /// Inherit from TSAProviderDataContractGenerated.
    /// Prevent changes the generated class. 
    /// </remarks>
    [Serializable]
    [DataContractAttribute(Name = "TSAProvider", Namespace = "http://contracts.example/vortalreceiver/Tsaproxy")]
    public class TSAProviderDataContract : TSAProviderDataContractGenerated
    {
    }
}

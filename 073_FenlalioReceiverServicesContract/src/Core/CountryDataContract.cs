/*
 * Publishes the country fields from its base class under the data contract name Country; it is the
 * element type of the country list in the proposal edit response and adds no members.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core 
{ 
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Name="Country", Namespace="http://www.contracts.example/vortalreceiver/Core")]
    public class CountryDataContract: Fenlalio.Receiver.Services.Contracts.Core.Generated.CountryDataContractGenerated 
    {
    }
}

/*
 * Exposes the country create fields (Code, Name, Id) from its base class under the serialized data
 * contract name CountryCreate instead of the class name, and declares no members of its own.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core 
{ 
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Name="CountryCreate", Namespace="http://www.contracts.example/vortalreceiver/Core")]
    public class CountryCreateDataContract: Fenlalio.Receiver.Services.Contracts.Core.Generated.CountryCreateDataContractGenerated 
    {
    }
}

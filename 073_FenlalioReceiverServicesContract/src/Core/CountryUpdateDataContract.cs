/*
 * Publishes the country update fields from its base class, including VersionNumber, under the data
 * contract name CountryUpdate, and serves as the update half of CountryCUDListDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core 
{ 
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Name="CountryUpdate", Namespace="http://www.contracts.example/vortalreceiver/Core")]
    public class CountryUpdateDataContract: Fenlalio.Receiver.Services.Contracts.Core.Generated.CountryUpdateDataContractGenerated 
    {
    }
}

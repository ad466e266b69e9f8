/*
 * Closes the generic create/update/delete list contract over CountryCreateDataContract and
 * CountryUpdateDataContract, giving services one concrete, non-generic type for batches of country
 * changes; it declares no members of its own.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;
using Fenlalio.Receiver.Services.Contracts;

namespace Fenlalio.Receiver.Services.Contracts.Core 
{ 
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/vortalreceiver/Core")]
    public class CountryCUDListDataContract: Fenlalio.CommonLibrary.SOA.CUDListDataContract<CountryCreateDataContract, CountryUpdateDataContract> 
    {
    }
}

/*
 * Declares the create contract for a currency and a list contract typed by the currency create and
 * update contracts, both in the shared reference-data namespace.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [Serializable]
    [DataContract(Name = "CurrencyRefDataCreate", Namespace = "http://www.vendor.example/referencedata/Core")]
    public class CurrencyRefDataCreateDataContract : Generated.CurrencyRefDataCreateDataContractGenerated
    {
        public CurrencyRefDataCreateDataContract() { }
    }

    /// <summary>
    /// Name is omitted, so the serializer uses this class name as the contract name, and renaming
    /// the class changes the wire contract.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/referencedata/Core")]
    public class CurrencyRefDataCUDListDataContract : CUDListDataContract<CurrencyRefDataCreateDataContract, CurrencyRefDataUpdateDataContract>
    {
        public CurrencyRefDataCUDListDataContract() { }
    }
}

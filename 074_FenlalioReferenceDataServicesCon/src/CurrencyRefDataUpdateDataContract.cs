/*
 * Currency update contract sent under the wire name CurrencyRefDataUpdate; its members, the same
 * as the read contract's, live in the generated base.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [Serializable]
    [DataContract(Name = "CurrencyRefDataUpdate", Namespace = "http://www.vendor.example/referencedata/Core")]
    public class CurrencyRefDataUpdateDataContract : Generated.CurrencyRefDataUpdateDataContractGenerated
    {
        public CurrencyRefDataUpdateDataContract() { }
    }
}

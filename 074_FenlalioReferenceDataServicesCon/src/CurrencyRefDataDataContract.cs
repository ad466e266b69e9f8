/*
 * Public currency reference contract, sent under the wire name CurrencyRefData; all its members
 * come from its generated base class.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [Serializable]
    [DataContract(Name = "CurrencyRefData",Namespace = "http://www.vendor.example/referencedata/Core")]
    public class CurrencyRefDataDataContract : Generated.CurrencyRefDataDataContractGenerated
    {
        public CurrencyRefDataDataContract() { }
    }
}

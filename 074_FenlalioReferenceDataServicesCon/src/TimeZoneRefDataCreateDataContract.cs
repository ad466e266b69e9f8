/*
 * Core time zone create contract, published as TimeZoneRefDataCreate. Every member comes from the
 * generated base.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "TimeZoneRefDataCreate", Namespace = "http://schemas.example/referencedata/Core")]
    [Serializable]
    public class TimeZoneRefDataCreateDataContract
        : Generated.TimeZoneRefDataCreateDataContractGenerated
    {      
    }
}

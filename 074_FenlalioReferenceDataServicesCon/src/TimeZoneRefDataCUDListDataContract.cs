/*
 * Specialises the shared CUDListDataContract with the time zone create and update contracts as its
 * two type arguments. It adds no members.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [DataContract(Namespace = "http://schemas.example/referencedata/Core")]
    [Serializable]
    public class TimeZoneRefDataCUDListDataContract
        : CUDListDataContract<TimeZoneRefDataCreateDataContract, TimeZoneRefDataUpdateDataContract>
    {
    }
}

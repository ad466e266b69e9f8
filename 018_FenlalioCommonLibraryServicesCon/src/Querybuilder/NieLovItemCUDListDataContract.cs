/*
 * Pairs NieLovItemCreateDataContract and NieLovItemUpdateDataContract in a CUDListDataContract; it
 * is the type of the Items member of each NieLov definition contract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [System.SerializableAttribute()]
    [DataContractAttribute(Namespace = "http://www.alnedex.pt/commonlibrary/Querybuilder")]
    public class NieLovItemCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<NieLovItemCreateDataContract, NieLovItemUpdateDataContract>
    {
    }
}

/*
 * Pairs NieLovDefinitionCreateDataContract and NieLovDefinitionUpdateDataContract as the two entry
 * types of a CUDListDataContract; it adds no members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [System.SerializableAttribute()]
    [DataContractAttribute(Namespace = "http://www.alnedex.pt/commonlibrary/Querybuilder")]
    public class NieLovDefinitionCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<NieLovDefinitionCreateDataContract, NieLovDefinitionUpdateDataContract>
    {
    }
}

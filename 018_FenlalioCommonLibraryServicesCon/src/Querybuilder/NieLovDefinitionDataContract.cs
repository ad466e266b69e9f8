/*
 * Adds no members; it publishes the definition contract under the name NieLovDefinition, which the
 * serializer uses in place of the class name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
    using Fenlalio.CommonLibrary.SOA;

        [System.SerializableAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name = "NieLovDefinition", Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
        public class NieLovDefinitionDataContract : NieLovDefinitionDataContractGenerated {
        }
}

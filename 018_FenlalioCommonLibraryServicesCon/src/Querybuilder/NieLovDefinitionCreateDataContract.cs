/*
 * Publishes the create form of a NieLov definition under the contract name NieLovDefinitionCreate;
 * changing that name changes the element name clients expect.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
    using Fenlalio.CommonLibrary.SOA;

        [System.SerializableAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name = "NieLovDefinitionCreate", Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
        public class NieLovDefinitionCreateDataContract : NieLovDefinitionCreateDataContractGenerated {
        }
}

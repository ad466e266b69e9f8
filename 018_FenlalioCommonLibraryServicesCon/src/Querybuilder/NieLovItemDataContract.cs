/*
 * Publishes the item contract under the name NieLovItem; the query builder reply uses it for its
 * BoolValues list.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
    using Fenlalio.CommonLibrary.SOA;

        [System.SerializableAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name = "NieLovItem", Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
        public class NieLovItemDataContract : NieLovItemDataContractGenerated {
        }
}

/*
 * Publishes the generated create contract under the wire name LongValuePairCreate and adds no
 * members, so serialized payloads use that name instead of the class name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "LongValuePairCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LongValuePairCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.LongValuePairCreateDataContractGenerated
    {
    }
}

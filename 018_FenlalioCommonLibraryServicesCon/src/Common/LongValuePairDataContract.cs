/*
 * Exposes the generated LongValuePair contract under the wire name LongValuePair without adding
 * members, so payloads use the shorter name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "LongValuePair", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LongValuePairDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.LongValuePairDataContractGenerated
    {
    }
}

/*
 * Gives the generated update contract, with its VersionNumber, the wire name LongValuePairUpdate
 * and adds no members of its own.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "LongValuePairUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LongValuePairUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.LongValuePairUpdateDataContractGenerated
    {
    }
}

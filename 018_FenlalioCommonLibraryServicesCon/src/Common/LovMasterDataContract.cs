/*
 * Serializes the generated LovMaster contract under the name LovMaster and adds nothing to the
 * inherited members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "LovMaster", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LovMasterDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.LovMasterDataContractGenerated
    {
    }
}

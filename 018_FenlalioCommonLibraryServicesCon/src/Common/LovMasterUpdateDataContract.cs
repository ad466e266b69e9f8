/*
 * Sends the generated LovMaster update contract as LovMasterUpdate and adds no members to the six
 * inherited data members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "LovMasterUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LovMasterUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.LovMasterUpdateDataContractGenerated
    {
    }
}

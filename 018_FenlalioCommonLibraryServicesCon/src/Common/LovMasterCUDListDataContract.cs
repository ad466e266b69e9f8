/*
 * Binds the generic CUD list base to the LovMaster create and update contracts as a concrete,
 * serializable list type.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LovMasterCUDListDataContract : global::Fenlalio.CommonLibrary.SOA.CUDListDataContract<LovMasterCreateDataContract, LovMasterUpdateDataContract>
    {
    }
}

/*
 * Closes the generic CUD list base over the LovMaster item create and update contracts, giving a
 * concrete, serializable list type.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LovMasterItemCUDListDataContract : global::Fenlalio.CommonLibrary.SOA.CUDListDataContract<LovMasterItemCreateDataContract, LovMasterItemUpdateDataContract>
    {
    }
}

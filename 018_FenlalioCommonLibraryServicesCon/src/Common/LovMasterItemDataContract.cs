/*
 * Carries the generated LovMaster item contract under the wire name LovMasterItem, with all
 * members inherited unchanged.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "LovMasterItem", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LovMasterItemDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.LovMasterItemDataContractGenerated
    {
    }
}

/*
 * Names the generated LovMaster item update contract LovMasterItemUpdate on the wire; all members,
 * VersionNumber included, come from the base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "LovMasterItemUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LovMasterItemUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.LovMasterItemUpdateDataContractGenerated
    {
    }
}

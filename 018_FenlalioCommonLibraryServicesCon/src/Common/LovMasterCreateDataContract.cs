/*
 * Puts the generated LovMaster create contract on the wire as LovMasterCreate, with no members
 * beyond those it inherits.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "LovMasterCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LovMasterCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.LovMasterCreateDataContractGenerated
    {
    }
}

/*
 * Renames the generated LovMaster item create contract to LovMasterItemCreate on the wire and
 * inherits every member unchanged.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "LovMasterItemCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LovMasterItemCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.LovMasterItemCreateDataContractGenerated
    {
    }
}

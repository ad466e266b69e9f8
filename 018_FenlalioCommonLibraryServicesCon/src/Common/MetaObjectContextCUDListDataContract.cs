/*
 * Closes the generic CUD list base over the MetaObjectContext create and update contract types,
 * giving one concrete, serializable list type.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using Fenlalio.CommonLibrary.SOA;
    
    
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaObjectContextCUDListDataContract : CUDListDataContract<MetaObjectContextCreateDataContract, MetaObjectContextUpdateDataContract>
    {
    }
}

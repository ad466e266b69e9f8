/*
 * Closes the generic CUD list base over the LongValuePair create and update contracts, giving a
 * concrete, serializable list type in the Common contract namespace.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LongValuePairCUDListDataContract : global::Fenlalio.CommonLibrary.SOA.CUDListDataContract<LongValuePairCreateDataContract, LongValuePairUpdateDataContract>
    {
    }
}

/*
 * Binds NegotiationNoticeCreateDataContract and NegotiationNoticeUpdateDataContract as the two
 * item types of CUDListDataContract, with no members of its own.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class NegotiationNoticeCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<NegotiationNoticeCreateDataContract, NegotiationNoticeUpdateDataContract>
    {
    }
}

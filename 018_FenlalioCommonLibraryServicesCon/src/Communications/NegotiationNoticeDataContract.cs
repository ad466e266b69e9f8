/*
 * Names the negotiation notice read contract NegotiationNotice on the wire; all members are
 * inherited from NegotiationNoticeDataContractGenerated.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NegotiationNotice", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class NegotiationNoticeDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.NegotiationNoticeDataContractGenerated
    {
    }
}

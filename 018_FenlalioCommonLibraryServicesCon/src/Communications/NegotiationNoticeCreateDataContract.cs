/*
 * Publishes the negotiation notice create members under the contract name NegotiationNoticeCreate
 * in the same namespace, adding nothing of its own.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NegotiationNoticeCreate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class NegotiationNoticeCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.NegotiationNoticeCreateDataContractGenerated
    {
    }
}

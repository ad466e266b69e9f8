/*
 * Exposes the negotiation notice update members, VersionNumber included, under the contract name
 * NegotiationNoticeUpdate, adding nothing of its own.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NegotiationNoticeUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class NegotiationNoticeUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.NegotiationNoticeUpdateDataContractGenerated
    {
    }
}

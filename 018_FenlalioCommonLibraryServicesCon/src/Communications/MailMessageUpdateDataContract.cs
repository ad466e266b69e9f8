/*
 * Exposes the mail message update members, VersionNumber included, under the contract name
 * MailMessageUpdate, adding nothing of its own.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailMessageUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class MailMessageUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.MailMessageUpdateDataContractGenerated
    {
    }
}

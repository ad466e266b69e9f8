/*
 * Publishes the mail message create members under the contract name MailMessageCreate in the same
 * namespace, adding nothing of its own.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailMessageCreate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class MailMessageCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.MailMessageCreateDataContractGenerated
    {
    }
}

/*
 * Names the mail message read contract MailMessage on the wire; every member comes from
 * MailMessageDataContractGenerated.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailMessage", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class MailMessageDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.MailMessageDataContractGenerated
    {
    }
}

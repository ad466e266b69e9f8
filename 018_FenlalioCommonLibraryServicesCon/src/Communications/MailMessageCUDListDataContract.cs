/*
 * Binds MailMessageCreateDataContract and MailMessageUpdateDataContract as the two item types of
 * CUDListDataContract, adding no members of its own.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class MailMessageCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<MailMessageCreateDataContract, MailMessageUpdateDataContract>
    {
    }
}

/*
 * Exposes MailContactUpdateDataContractGenerated under the contract name MailContactUpdate in the
 * same namespace, adding no members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailContactUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class MailContactUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.MailContactUpdateDataContractGenerated
    {
    }
}

/*
 * Concrete single-message response; QueryResult and the rest are inherited unchanged from
 * MailMessageGetByIdResponseMessageGenerated.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [System.ServiceModel.MessageContractAttribute()]
    public class MailMessageGetByIdResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.MailMessageGetByIdResponseMessageGenerated
    {
    }
}

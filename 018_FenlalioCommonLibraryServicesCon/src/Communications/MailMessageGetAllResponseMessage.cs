/*
 * Concrete list response; QueryResult and all other members come unchanged from its base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [System.ServiceModel.MessageContractAttribute()]
    public class MailMessageGetAllResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.MailMessageGetAllResponseMessageGenerated
    {
    }
}

/*
 * Exposes MessageTemplateSearchResponseMessageGenerated under a shorter name, marked as a message
 * contract and adding no members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class MessageTemplateSearchResponseMessage : MessageTemplateSearchResponseMessageGenerated
    {
    }
}

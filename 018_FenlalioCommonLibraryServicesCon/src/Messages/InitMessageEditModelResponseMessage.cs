/*
 * Names the init-message-edit-model reply. It adds no members, so its WCF body is exactly the body
 * members of its base class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitMessageEditModelResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated
    {
    }
}

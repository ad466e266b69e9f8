// Declares the service contract on the generated Messages service class.
namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    public abstract partial class MessagesServiceGenerated : Fenlalio.CommonLibrary.Services.Contracts.Messages.IMessagesService
    {
    }
}

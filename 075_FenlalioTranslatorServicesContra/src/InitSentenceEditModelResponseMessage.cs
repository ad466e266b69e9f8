/*
 * Empty subclass of the generated sentence edit reply.
 */
namespace Fenlalio.Translator.Services.Contracts.Core {
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSentenceEditModelResponseMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.InitSentenceEditModelResponseMessageGenerated {
    }
}

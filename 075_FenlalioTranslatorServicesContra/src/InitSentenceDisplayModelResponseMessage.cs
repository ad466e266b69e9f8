/*
 * Empty subclass of the generated sentence display reply, inheriting every member.
 */
namespace Fenlalio.Translator.Services.Contracts.Core {
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSentenceDisplayModelResponseMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.InitSentenceDisplayModelResponseMessageGenerated {
    }
}

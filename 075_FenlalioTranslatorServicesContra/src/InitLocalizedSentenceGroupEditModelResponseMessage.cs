/*
 * Empty subclass of the generated edit reply; all members and the public constructor come from the
 * base.
 */
namespace Fenlalio.Translator.Services.Contracts.Core {
    [System.ServiceModel.MessageContractAttribute()]
    public class InitLocalizedSentenceGroupEditModelResponseMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.InitLocalizedSentenceGroupEditModelResponseMessageGenerated {
    }
}

/*
 * Empty subclass of the generated display reply; its implicit public constructor calls the base
 * one.
 */
namespace Fenlalio.Translator.Services.Contracts.Core {
    [System.ServiceModel.MessageContractAttribute()]
    public class InitLocalizedSentenceGroupDisplayModelResponseMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.InitLocalizedSentenceGroupDisplayModelResponseMessageGenerated {
    }
}

/*
 * Resource service that resolves global sentence text through the translator manager.
 */
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services;

namespace Fenlalio.Translator.Services.Contracts.Common
{
    public class ResourceService : ResourceServiceBase
    {
        /// <summary>
        /// Looks up the code as a GlobalText sentence and passes defaultSentence on to the manager
        /// unchanged.
        /// </summary>
        protected override string GetGlobalSentenceValueInternal(string sentenceCode, string defaultSentence)
        {
            return TranslatorManager.GetSentenceValue(sentenceCode, SentenceTypeDataContract.GlobalText, defaultSentence);
        }
	}
}

/*
 * Loads translator languages through TranslatorManager, passing the CommonSettings.RunTranslator
 * setting.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public class RestApiHelper
    {
        public static void LoadLanguages()
        {
            TranslatorManager.LoadLanguages(CommonSettings.RunTranslator);
        }        
    }
}

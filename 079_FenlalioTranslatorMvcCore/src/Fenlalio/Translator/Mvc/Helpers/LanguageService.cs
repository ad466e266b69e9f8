/*
 * Implements ILanguageService for the translator. Only the fallback-language and time-zone lookups
 * return data; every other method returns null.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Caching;

namespace Fenlalio.Translator.Mvc.Helpers
{
	public class LanguageService : ILanguageService
	{
		public string GetFallBackLanguage(IRequestCaller ctx, string languageCode)
		{
			// A null language code returns null without calling TranslatorManager.
			return languageCode != null ? TranslatorManager.GetFallBackLanguage(languageCode) : null;
		}

		public string GetCountryRefDataDescriptionByCode(IRequestCaller ctx, string code)
		{
			return null;
		}

		public string GetCategoryRefDataDescriptionByCode(string Code, string language) 
		{
			return null;
		}
		public string GetCategoryRefDataDescriptionByCode(IRequestCaller ctx, string categoryCode, string categoryTypeCode)
		{
			return null;
		}

		public string GetCategoryRefDataDescriptionByCode(IRequestCaller ctx, string categoryCode, string categoryVersion, string categoryTypeCode)
		{
			return null;
		}

		public string GetTimeZoneRefDataDescriptionByCode(string timeZoneCode, string languageCode)
		{
			// The cache result is dereferenced directly, so an entry must exist for timeZoneCode.
			// The description is then taken for languageCode.
			return AlneDex.ReferenceData.Mvc.Client.Helpers.TimeZoneRefDataCache.Instance.Get(timeZoneCode).Description.GetValueFromCulture(languageCode, false);
		}

		public string GetValidationMessageTranslatated(string sentenceCode, string languageCode)
		{
			return null;
		}
	}
}

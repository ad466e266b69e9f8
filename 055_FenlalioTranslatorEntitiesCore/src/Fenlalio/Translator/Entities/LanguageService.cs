/*
 * Answers language and reference-data questions for services. It gives a language's fallback code
 * from the language repository, and country, category and time zone descriptions from
 * reference-data caches in a requested culture. It also fetches translated validation messages
 * through a sentence-value transaction. Methods that take a request caller use its language code
 * as the culture.
 */
using AlneDex.ReferenceData.Entities.Client.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;

namespace Fenlalio.Translator.Entities
{
    internal class LanguageService : ILanguageService
    {
        #region ILanguageService Members
        
        public string GetFallBackLanguage(IRequestCaller ctx, string languageCode)
        {
            // A null code, an unknown code or a language without a fallback all give null.
            if (languageCode != null)
            {
                Core.Language lang = Language.Repository.GetByCode(languageCode);
                if (lang != null && lang.FallBackLanguage != null)
                {
                    return lang.FallBackLanguage.Code;
                }
            }
            return null;
        }

        public string GetCountryRefDataDescriptionByCode(IRequestCaller ctx, string code)
        {
            return LocationRefDataCache.Instance.Get(code).Description.GetValueFromCulture(ctx.GetLanguageCode());
        }

        public string GetCategoryRefDataDescriptionByCode(string code, string language)
        {
            return CategoryRefDataCache.Instance.GetCategory(code).Description.GetValueFromCulture(language);
        }

        public string GetCategoryRefDataDescriptionByCode(IRequestCaller ctx, string categoryCode, string categoryTypeCode)
        {
            // With no version the category is the one found by its code, as above; the text comes
            // in the caller's language.
            return GetCategoryRefDataDescriptionByCode(categoryCode, ctx.GetLanguageCode());
        }

        /// <summary>
        /// With a version, the cache lookup uses category code, version and type code together,
        /// unlike the overload above, which looks up by code alone and ignores the type code.
        /// </summary>
        public string GetCategoryRefDataDescriptionByCode(IRequestCaller ctx, string categoryCode, string categoryVersion, string categoryTypeCode)
        {
            return CategoryRefDataCache.Instance.Get(categoryCode, categoryVersion, categoryTypeCode).Description.GetValueFromCulture(ctx.GetLanguageCode());
        }

        public string GetTimeZoneRefDataDescriptionByCode(string timeZoneCode, string languageCode)
        {
            return AlneDex.ReferenceData.Entities.Client.Helpers.TimeZoneRefDataCache.Instance.Get(timeZoneCode).Description.GetValueFromCulture(languageCode);
        }

        public string GetValidationMessageTranslatated(string sentenceCode, string languageCode)
        {
            // Runs in the current business transaction context, so it needs an active context; it is
            // closed before the caller's transaction is.
            using (GetSentenceValueBusinessTransaction btget = new GetSentenceValueBusinessTransaction(CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext))
            {
                // The sentence type is fixed to ValidationMessage, so only validation-message
                // sentences are looked up under this code.
                btget.Input = new GetSentenceValueBusinessTransactionInput { Code = sentenceCode, LanguageCode = languageCode, SentenceType = SentenceTypeEnum.ValidationMessage };

                btget.Execute();

                // The text is read from Output.Value.Value before the using block disposes the
                // transaction, which happens after the return value is taken.
                return btget.Output.Value.Value;
            }
        }

        #endregion

    }
}

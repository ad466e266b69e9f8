/*
 * Converts incoming service request messages into the business-transaction input objects used by
 * the core translator operations. Each request type has a Transform and Fill pair: Transform
 * returns null for a null message, or else creates an empty input and hands both to Fill. Fill
 * copies the message's fields onto the input. Nested values such as query parameters, sentence
 * types, languages and entity collections go through further Transform overloads, picked by the
 * argument's static type. Fill dereferences the message without checking it, so callers pass it
 * only a non-null message, as every Transform here does.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Null in gives null out, so a missing request yields a missing input instead of an empty
        /// one. For a message that has only EntitiesToCreate set, the result is a new input where
        /// only EntitiesToCreate is assigned and the other two properties keep their initial
        /// values.
        /// </summary>
        public static CUDSentenceBusinessTransactionInput Transform(CUDSentenceRequestMessage dc)
        {
            CUDSentenceBusinessTransactionInput result = null;
            // Every Transform in this adapter uses this guard before calling Fill, which itself
            // has no null check on the message.
            if (dc != null)
            {
                result = new CUDSentenceBusinessTransactionInput();
                // Fill gets the freshly constructed input, so any property that Fill skips keeps
                // the value the input's constructor gave it.
                Fill(result, dc);
            }
            return result;
        }

        /// <summary>
        /// Each of the three collections is handled on its own. A null collection on the message
        /// leaves the matching input property untouched instead of setting it to null.
        /// </summary>
        public static void Fill(CUDSentenceBusinessTransactionInput btInput, CUDSentenceRequestMessage dc)
        {
            if (dc.EntitiesToCreate != null)
            {
                // Calls the Transform overload for the create collection's type, so created
                // entities are converted and not passed through as-is.
                btInput.EntitiesToCreate = Transform(dc.EntitiesToCreate);
            }
            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = Transform(dc.EntitiesToUpdate);
            }
            if (dc.EntitiesToDelete != null)
            {
                // Deletions are not converted. Only the Items of the delete collection reach the
                // input, unlike the create and update collections above.
                btInput.EntitiesToDelete = dc.EntitiesToDelete?.Items;
            }
        }

        public static LanguageSearchBusinessTransactionInput Transform(LanguageSearchRequestMessage dc)
        {
            LanguageSearchBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new LanguageSearchBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        /// <summary>
        /// QueryParameters is converted without a null guard here. For a message without query
        /// parameters, the input gets whatever the QueryParameters overload returns for a null
        /// argument.
        /// </summary>
        public static void Fill(LanguageSearchBusinessTransactionInput btInput, LanguageSearchRequestMessage dc)
        {
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        public static LanguageSearchQueryBusinessTransactionInput Transform(LanguageSearchQueryRequestMessage dc)
        {
            LanguageSearchQueryBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new LanguageSearchQueryBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        /// <summary>
        /// Same shape as the language search Fill above, but for the query request type. It is a
        /// separate overload because the message and input types differ.
        /// </summary>
        public static void Fill(LanguageSearchQueryBusinessTransactionInput btInput, LanguageSearchQueryRequestMessage dc)
        {
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        public static GetSentenceListByCodesBusinessTransactionInput Transform(GetSentenceListByCodesRequestMessage dc)
        {
            GetSentenceListByCodesBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new GetSentenceListByCodesBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        /// <summary>
        /// Codes is assigned as-is with no conversion, while SentenceType goes through its own
        /// Transform overload.
        /// </summary>
        public static void Fill(GetSentenceListByCodesBusinessTransactionInput btInput, GetSentenceListByCodesRequestMessage dc)
        {
            btInput.Codes = dc.Codes;
            btInput.SentenceType = Transform(dc.SentenceType);
            // GetAuditFields is copied only when the caller supplied it. Otherwise the input keeps
            // its initial value, so omitting the flag is not the same as sending null.
            if (dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }

        public static InitHorizontalLanguageEditModelBusinessTransactionInput Transform(InitHorizontalLanguageEditModelRequestMessage dc)
        {
            InitHorizontalLanguageEditModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new InitHorizontalLanguageEditModelBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        /// <summary>
        /// Both fields are optional on the message. Each one overwrites the input only when
        /// present, so a request with neither set leaves the input exactly as constructed.
        /// </summary>
        public static void Fill(InitHorizontalLanguageEditModelBusinessTransactionInput btInput, InitHorizontalLanguageEditModelRequestMessage dc)
        {
            if (dc.HorizontalLanguageId != null)
            {
                btInput.HorizontalLanguageId = dc.HorizontalLanguageId;
            }
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        public static UpdateMCVFilesBusinessTransactionInput Transform(UpdateMCVFilesRequestMessage dc)
        {
            UpdateMCVFilesBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new UpdateMCVFilesBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        public static void Fill(UpdateMCVFilesBusinessTransactionInput btInput, UpdateMCVFilesRequestMessage dc)
        {
            // DoPersist is the only value this Fill copies, and only when it is set. A request
            // without it yields an input with DoPersist at its initial value.
            if (dc.DoPersist != null)
            {
                btInput.DoPersist = dc.DoPersist;
            }
        }

        public static GetSentenceListByCodeBusinessTransactionInput Transform(GetSentenceListByCodeRequestMessage dc)
        {
            GetSentenceListByCodeBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new GetSentenceListByCodeBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        /// <summary>
        /// Converts only the query parameters, like the other search-style requests in this
        /// adapter.
        /// </summary>
        public static void Fill(GetSentenceListByCodeBusinessTransactionInput btInput, GetSentenceListByCodeRequestMessage dc)
        {
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        public static HorizontalLanguageActivateBusinessTransactionInput Transform(HorizontalLanguageActivateRequestMessage dc)
        {
            HorizontalLanguageActivateBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new HorizontalLanguageActivateBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        public static void Fill(HorizontalLanguageActivateBusinessTransactionInput btInput, HorizontalLanguageActivateRequestMessage dc)
        {
            // The list of languages to activate is assigned directly with no conversion and no
            // null guard, so a null on the message becomes null on the input.
            btInput.HorizontalLanguagesToActivate = dc.HorizontalLanguagesToActivate;
        }

        public static SentenceGroupIndexedSearchBusinessTransactionInput Transform(SentenceGroupIndexedSearchRequestMessage dc)
        {
            SentenceGroupIndexedSearchBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new SentenceGroupIndexedSearchBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        public static void Fill(SentenceGroupIndexedSearchBusinessTransactionInput btInput, SentenceGroupIndexedSearchRequestMessage dc)
        {
            // Indexed search forwards its query parameters through the same kind of overload that
            // the other searches use.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        public static SentenceGroupGetByCodeBusinessTransactionInput Transform(SentenceGroupGetByCodeRequestMessage dc)
        {
            SentenceGroupGetByCodeBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new SentenceGroupGetByCodeBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        public static void Fill(SentenceGroupGetByCodeBusinessTransactionInput btInput, SentenceGroupGetByCodeRequestMessage dc)
        {
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        public static SentenceGetByIdBusinessTransactionInput Transform(SentenceGetByIdRequestMessage dc)
        {
            SentenceGetByIdBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new SentenceGetByIdBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        /// <summary>
        /// Id is always copied, even when null or default. GetAuditFields is copied only when
        /// present, as in the other audit-aware requests.
        /// </summary>
        public static void Fill(SentenceGetByIdBusinessTransactionInput btInput, SentenceGetByIdRequestMessage dc)
        {
            btInput.Id = dc.Id;
            if (dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }

        public static ChangeChildrenLanguageStateBusinessTransactionInput Transform(ChangeChildrenLanguageStateRequestMessage dc)
        {
            ChangeChildrenLanguageStateBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new ChangeChildrenLanguageStateBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        public static void Fill(ChangeChildrenLanguageStateBusinessTransactionInput btInput, ChangeChildrenLanguageStateRequestMessage dc)
        {
            // The null-conditional access makes a missing LanguageChildren wrapper give null on
            // the input instead of throwing. When the wrapper exists, only its Items are kept.
            btInput.LanguageChildren = dc.LanguageChildren?.Items;
            // LanguageState is copied directly with no conversion, unlike the children, which are
            // unwrapped above.
            btInput.LanguageState = dc.LanguageState;
        }

        public static CountTranslationsBusinessTransactionInput Transform(CountTranslationsRequestMessage dc)
        {
            CountTranslationsBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new CountTranslationsBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        public static void Fill(CountTranslationsBusinessTransactionInput btInput, CountTranslationsRequestMessage dc)
        {
            // Counting translations takes its criteria only from the converted query parameters.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        public static GetHorizontalLanguageByCodeBusinessTransactionInput Transform(GetHorizontalLanguageByCodeRequestMessage dc)
        {
            GetHorizontalLanguageByCodeBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new GetHorizontalLanguageByCodeBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        /// <summary>
        /// Code is always copied, while GetAuditFields is copied only when present, matching the
        /// sentence lookups.
        /// </summary>
        public static void Fill(GetHorizontalLanguageByCodeBusinessTransactionInput btInput, GetHorizontalLanguageByCodeRequestMessage dc)
        {
            btInput.Code = dc.Code;
            if (dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }

        public static InsertSentenceBusinessTransactionInput Transform(InsertSentenceRequestMessage dc)
        {
            InsertSentenceBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new InsertSentenceBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        /// <summary>
        /// The four string-like fields are copied unguarded, so nulls pass through. Only
        /// SentenceType is converted, through its own Transform overload.
        /// </summary>
        public static void Fill(InsertSentenceBusinessTransactionInput btInput, InsertSentenceRequestMessage dc)
        {
            btInput.LanguageCode = dc.LanguageCode;
            btInput.SentenceCode = dc.SentenceCode;
            btInput.SentenceValue = dc.SentenceValue;
            btInput.SentenceGroupCode = dc.SentenceGroupCode;
            btInput.SentenceType = Transform(dc.SentenceType);
        }

        public static UpdateSentenceTranslatorCachesBusinessTransactionInput Transform(UpdateSentenceTranslatorCachesRequestMessage dc)
        {
            UpdateSentenceTranslatorCachesBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new UpdateSentenceTranslatorCachesBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        public static void Fill(UpdateSentenceTranslatorCachesBusinessTransactionInput btInput, UpdateSentenceTranslatorCachesRequestMessage dc)
        {
            // CacheClassName is copied as-is. CacheKeys is unwrapped to its Items through a
            // null-conditional access, so a missing key wrapper gives null instead of an
            // exception.
            btInput.CacheClassName = dc.CacheClassName;
            btInput.CacheKeys = dc.CacheKeys?.Items;
        }

        public static InitHorizontalLanguageDisplayModelBusinessTransactionInput Transform(InitHorizontalLanguageDisplayModelRequestMessage dc)
        {
            InitHorizontalLanguageDisplayModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new InitHorizontalLanguageDisplayModelBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        /// <summary>
        /// Matches the edit-model Fill field for field. Each optional value is written only when
        /// present, so absent values keep the input's initial state.
        /// </summary>
        public static void Fill(InitHorizontalLanguageDisplayModelBusinessTransactionInput btInput, InitHorizontalLanguageDisplayModelRequestMessage dc)
        {
            if (dc.HorizontalLanguageId != null)
            {
                btInput.HorizontalLanguageId = dc.HorizontalLanguageId;
            }
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        public static GetActiveLanguagesBusinessTransactionInput Transform(GetActiveLanguagesRequestMessage dc)
        {
            GetActiveLanguagesBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new GetActiveLanguagesBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        /// <summary>
        /// Copies nothing. Transform still returns a new non-null input for any non-null message,
        /// so the caller can tell a present request from a null one.
        /// </summary>
        public static void Fill(GetActiveLanguagesBusinessTransactionInput btInput, GetActiveLanguagesRequestMessage dc)
        {
        }

        public static InitLocalizedSentenceGroupDisplayModelBusinessTransactionInput Transform(InitLocalizedSentenceGroupDisplayModelRequestMessage dc)
        {
            InitLocalizedSentenceGroupDisplayModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new InitLocalizedSentenceGroupDisplayModelBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        /// <summary>
        /// LanguageId and ControllerInitActionName are guarded and overwrite the input only when
        /// set. SentenceGroupId and MasterLanguageId are always written, so a null or default value
        /// on the message replaces the input's initial value.
        /// </summary>
        public static void Fill(InitLocalizedSentenceGroupDisplayModelBusinessTransactionInput btInput, InitLocalizedSentenceGroupDisplayModelRequestMessage dc)
        {
            if (dc.LanguageId != null)
            {
                btInput.LanguageId = dc.LanguageId;
            }
            btInput.SentenceGroupId = dc.SentenceGroupId;
            btInput.MasterLanguageId = dc.MasterLanguageId;
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        public static SaveLanguageBusinessTransactionInput Transform(SaveLanguageRequestMessage dc)
        {
            SaveLanguageBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new SaveLanguageBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        public static void Fill(SaveLanguageBusinessTransactionInput btInput, SaveLanguageRequestMessage dc)
        {
            // The language entity goes through its own Transform overload, not a direct
            // assignment, so the input holds the converted form.
            btInput.Language = Transform(dc.Language);
        }

        public static GetSentenceListByFallbackSentenceIdBusinessTransactionInput Transform(GetSentenceListByFallbackSentenceIdRequestMessage dc)
        {
            GetSentenceListByFallbackSentenceIdBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new GetSentenceListByFallbackSentenceIdBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        public static void Fill(GetSentenceListByFallbackSentenceIdBusinessTransactionInput btInput, GetSentenceListByFallbackSentenceIdRequestMessage dc)
        {
            // The fallback-sentence lookup is driven entirely by the converted query parameters.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        /// <summary>
        /// Follows the same null-to-null guard and delegates to the Fill overload for this message
        /// and input pair.
        /// </summary>
        public static GetValuesByApplicationBusinessTransactionInput Transform(GetValuesByApplicationRequestMessage dc)
        {
            GetValuesByApplicationBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new GetValuesByApplicationBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
    }
}

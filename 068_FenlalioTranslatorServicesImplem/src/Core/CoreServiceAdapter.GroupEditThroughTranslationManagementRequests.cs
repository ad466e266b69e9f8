/*
 * Converts service request messages into business transaction inputs, with one pair of static
 * methods for each request type. Each Transform returns null for a null message; otherwise it
 * creates a fresh input and passes both objects to the matching Fill, which copies the fields
 * across. Fill copies nullable values only when they hold a value and strings only when they are
 * non-null, and leaves the target's current value alone otherwise. Other fields are overwritten
 * unconditionally. Nested values such as query parameters, search parameters, sentence types and
 * entity lists go through further Transform overloads, chosen by their static type.
 */
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// A null message gives a null input rather than an empty one, so callers must check the
        /// result before they use it. Every Transform in this class follows this same shape.
        /// </summary>
        public static InitLocalizedSentenceGroupEditModelBusinessTransactionInput Transform(InitLocalizedSentenceGroupEditModelRequestMessage dc)
        {
            InitLocalizedSentenceGroupEditModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new InitLocalizedSentenceGroupEditModelBusinessTransactionInput();
                // Fill reads dc without a null check, so it may only be reached with a non-null
                // message; the guard above ensures that here.
                Fill(result, dc);
            }
            return result;
        }
        /// <summary>
        /// Copies one message into an existing input. It can also be called directly on an input
        /// that already holds values, which is why the guarded fields below matter: they keep
        /// earlier values instead of clearing them.
        /// </summary>
        public static void Fill(InitLocalizedSentenceGroupEditModelBusinessTransactionInput btInput, InitLocalizedSentenceGroupEditModelRequestMessage dc)
        {
            // When dc.LanguageId is null, btInput.LanguageId keeps whatever it held. For example,
            // a target holding 5 still holds 5 after Fill, and a fresh target keeps its
            // constructed default.
            if (dc.LanguageId.HasValue)
            {
                btInput.LanguageId = dc.LanguageId;
            }
            // Both ids are assigned without a check, so any value in the message, empty or not,
            // replaces the target's value.
            btInput.SentenceGroupId = dc.SentenceGroupId;
            btInput.MasterLanguageId = dc.MasterLanguageId;
            // A null action name leaves the target's own value in place, and the same holds in
            // every Fill below that copies this field.
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }

        }
        public static GetSentenceValueBusinessTransactionInput Transform(GetSentenceValueRequestMessage dc)
        {
            GetSentenceValueBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new GetSentenceValueBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        public static void Fill(GetSentenceValueBusinessTransactionInput btInput, GetSentenceValueRequestMessage dc)
        {
            btInput.Code = dc.Code;
            // The sentence type is not assigned directly but converted by the Transform overload
            // that takes its type, because the message and the input use different types for it.
            btInput.SentenceType = Transform(dc.SentenceType);
            btInput.LanguageCode = dc.LanguageCode;
        }
        public static InitLanguageManagementModelBusinessTransactionInput Transform(InitLanguageManagementModelRequestMessage dc)
        {
            InitLanguageManagementModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new InitLanguageManagementModelBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        public static void Fill(InitLanguageManagementModelBusinessTransactionInput btInput, InitLanguageManagementModelRequestMessage dc)
        {
            // The search parameters go through their own Transform overload, while the three plain
            // fields after it are copied unconditionally, nulls included.
            btInput.InitialSearchParameters = Transform(dc.InitialSearchParameters);
            btInput.PerpectiveName = dc.PerpectiveName;
            btInput.LoggedUserCode = dc.LoggedUserCode;
            btInput.ControllerScreenCode = dc.ControllerScreenCode;
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }

        }
        public static SentenceGetAllByLanguageAndGroupBusinessTransactionInput Transform(SentenceGetAllByLanguageAndGroupRequestMessage dc)
        {
            SentenceGetAllByLanguageAndGroupBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new SentenceGetAllByLanguageAndGroupBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        public static void Fill(SentenceGetAllByLanguageAndGroupBusinessTransactionInput btInput, SentenceGetAllByLanguageAndGroupRequestMessage dc)
        {
            // The query parameters are converted without a null check here, so what the input
            // receives for a missing value depends on that overload.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }
        public static InitSentenceDisplayModelBusinessTransactionInput Transform(InitSentenceDisplayModelRequestMessage dc)
        {
            InitSentenceDisplayModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new InitSentenceDisplayModelBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        public static void Fill(InitSentenceDisplayModelBusinessTransactionInput btInput, InitSentenceDisplayModelRequestMessage dc)
        {
            // The id is read into a local only to test HasValue. The assignment below reads
            // dc.SentenceId again and gets the same value.
            long? sentenceId = dc.SentenceId;
            if (sentenceId.HasValue)
            {
                btInput.SentenceId = dc.SentenceId;
            }
            // Each of the three fields is guarded on its own, so a message can set the sentence
            // id, the group id, the action name, or any mix of them without clearing the others.
            if (dc.SentenceGroupId.HasValue)
            {
                btInput.SentenceGroupId = dc.SentenceGroupId;
            }
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }

        }
        public static LanguageDeactivateBusinessTransactionInput Transform(LanguageDeactivateRequestMessage dc)
        {
            LanguageDeactivateBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new LanguageDeactivateBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        public static void Fill(LanguageDeactivateBusinessTransactionInput btInput, LanguageDeactivateRequestMessage dc)
        {
            // The list of languages is passed across as it is, with no Transform, so both sides
            // must declare the same type for it.
            btInput.LanguagesToDeactivate = dc.LanguagesToDeactivate;
        }
        public static HorizontalLanguageGetAllBusinessTransactionInput Transform(HorizontalLanguageGetAllRequestMessage dc)
        {
            HorizontalLanguageGetAllBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new HorizontalLanguageGetAllBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        public static void Fill(HorizontalLanguageGetAllBusinessTransactionInput btInput, HorizontalLanguageGetAllRequestMessage dc)
        {
            // The audit flag reaches the input only when the message sets it; otherwise the
            // input's default decides whether audit fields are returned.
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }

        }
        public static InitLanguageEditModelBusinessTransactionInput Transform(InitLanguageEditModelRequestMessage dc)
        {
            InitLanguageEditModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new InitLanguageEditModelBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        /// <summary>
        /// Both fields are optional. A message with neither set leaves the input exactly as
        /// constructed.
        /// </summary>
        public static void Fill(InitLanguageEditModelBusinessTransactionInput btInput, InitLanguageEditModelRequestMessage dc)
        {
            if (dc.LanguageId.HasValue)
            {
                btInput.LanguageId = dc.LanguageId;
            }
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }

        }
        public static SentenceGetAvailableTranslationsBusinessTransactionInput Transform(SentenceGetAvailableTranslationsRequestMessage dc)
        {
            SentenceGetAvailableTranslationsBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new SentenceGetAvailableTranslationsBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        public static void Fill(SentenceGetAvailableTranslationsBusinessTransactionInput btInput, SentenceGetAvailableTranslationsRequestMessage dc)
        {
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }
        public static InitLanguageSearchViewModelBusinessTransactionInput Transform(InitLanguageSearchViewModelRequestMessage dc)
        {
            InitLanguageSearchViewModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new InitLanguageSearchViewModelBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        /// <summary>
        /// The action name is the only field this message contributes.
        /// </summary>
        public static void Fill(InitLanguageSearchViewModelBusinessTransactionInput btInput, InitLanguageSearchViewModelRequestMessage dc)
        {
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }

        }
        public static SentenceValueGetAllBusinessTransactionInput Transform(SentenceValueGetAllRequestMessage dc)
        {
            SentenceValueGetAllBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new SentenceValueGetAllBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        /// <summary>
        /// Same guarded audit-flag copy as in the horizontal language query, with no other field to
        /// transfer.
        /// </summary>
        public static void Fill(SentenceValueGetAllBusinessTransactionInput btInput, SentenceValueGetAllRequestMessage dc)
        {
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }

        }
        public static InitSentenceManagementModelBusinessTransactionInput Transform(InitSentenceManagementModelRequestMessage dc)
        {
            InitSentenceManagementModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new InitSentenceManagementModelBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        /// <summary>
        /// Mirrors the language management Fill field for field: converted search parameters, three
        /// unconditional copies and a guarded action name.
        /// </summary>
        public static void Fill(InitSentenceManagementModelBusinessTransactionInput btInput, InitSentenceManagementModelRequestMessage dc)
        {
            btInput.InitialSearchParameters = Transform(dc.InitialSearchParameters);
            btInput.PerpectiveName = dc.PerpectiveName;
            btInput.LoggedUserCode = dc.LoggedUserCode;
            btInput.ControllerScreenCode = dc.ControllerScreenCode;
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }

        }
        public static InitHorizontalLanguageManagementBulkActionModelBusinessTransactionInput Transform(InitHorizontalLanguageManagementBulkActionModelRequestMessage dc)
        {
            InitHorizontalLanguageManagementBulkActionModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new InitHorizontalLanguageManagementBulkActionModelBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        public static void Fill(InitHorizontalLanguageManagementBulkActionModelBusinessTransactionInput btInput, InitHorizontalLanguageManagementBulkActionModelRequestMessage dc)
        {
            // The bulk-action model is filled with the same five fields, and the same rules, as
            // the two management models above.
            btInput.InitialSearchParameters = Transform(dc.InitialSearchParameters);
            btInput.PerpectiveName = dc.PerpectiveName;
            btInput.LoggedUserCode = dc.LoggedUserCode;
            btInput.ControllerScreenCode = dc.ControllerScreenCode;
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }

        }
        public static GetLanguageByCodeBusinessTransactionInput Transform(GetLanguageByCodeRequestMessage dc)
        {
            GetLanguageByCodeBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new GetLanguageByCodeBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        public static void Fill(GetLanguageByCodeBusinessTransactionInput btInput, GetLanguageByCodeRequestMessage dc)
        {
            // The code is copied even when it is null, unlike the audit flag after it, which only
            // overrides the input's default when present.
            btInput.Code = dc.Code;

            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }

        }
        public static CUDLanguageBusinessTransactionInput Transform(CUDLanguageRequestMessage dc)
        {
            CUDLanguageBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new CUDLanguageBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        public static void Fill(CUDLanguageBusinessTransactionInput btInput, CUDLanguageRequestMessage dc)
        {
            // Creations and updates are converted only when the message carries them. An absent
            // list leaves the corresponding input property untouched instead of setting it to
            // null.
            if (dc.EntitiesToCreate != null)
            {
                btInput.EntitiesToCreate = Transform(dc.EntitiesToCreate);
            }
            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = Transform(dc.EntitiesToUpdate);
            }
            if (dc.EntitiesToDelete != null)
            {
                // Deletions skip the per-entity Transform used for creations and updates. The
                // input receives the wrapper's Items as they are, which suits items that only
                // identify what to delete.
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
            }

        }
        public static LanguageActivateBusinessTransactionInput Transform(LanguageActivateRequestMessage dc)
        {
            LanguageActivateBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new LanguageActivateBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        public static void Fill(LanguageActivateBusinessTransactionInput btInput, LanguageActivateRequestMessage dc)
        {
            // Like deactivation, activation passes the language list across unchanged.
            btInput.LanguagesToActivate = dc.LanguagesToActivate;
        }
        public static GetAllSentencesByFallbackSentenceIdBusinessTransactionInput Transform(GetAllSentencesByFallbackSentenceIdRequestMessage dc)
        {
            GetAllSentencesByFallbackSentenceIdBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new GetAllSentencesByFallbackSentenceIdBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        public static void Fill(GetAllSentencesByFallbackSentenceIdBusinessTransactionInput btInput, GetAllSentencesByFallbackSentenceIdRequestMessage dc)
        {
            // A lookup by fallback sentence id carries everything in its query parameters,
            // converted through the matching overload.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }
        public static HorizontalLanguageIndexedSearchBusinessTransactionInput Transform(HorizontalLanguageIndexedSearchRequestMessage dc)
        {
            HorizontalLanguageIndexedSearchBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new HorizontalLanguageIndexedSearchBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        public static void Fill(HorizontalLanguageIndexedSearchBusinessTransactionInput btInput, HorizontalLanguageIndexedSearchRequestMessage dc)
        {
            // The indexed search is driven entirely by its query parameters.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }
        public static SentenceGroupSearchBusinessTransactionInput Transform(SentenceGroupSearchRequestMessage dc)
        {
            SentenceGroupSearchBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new SentenceGroupSearchBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        public static void Fill(SentenceGroupSearchBusinessTransactionInput btInput, SentenceGroupSearchRequestMessage dc)
        {
            // The sentence group search uses the same single-field conversion as the other
            // query-based requests.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }
        public static InitTranslationManagementModelBusinessTransactionInput Transform(InitTranslationManagementModelRequestMessage dc)
        {
            InitTranslationManagementModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new InitTranslationManagementModelBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        /// <summary>
        /// Nothing is copied, so for any non-null message Transform returns an input in its
        /// constructed state.
        /// </summary>
        public static void Fill(InitTranslationManagementModelBusinessTransactionInput btInput, InitTranslationManagementModelRequestMessage dc)
        {
        }
    }
}

/*
 * Converts service-contract request messages into business-transaction input objects, one
 * Transform/Fill pair per message type. Each Transform overload returns null for a null message;
 * otherwise it creates a new input and hands both objects to the Fill overload picked by their
 * parameter types. Fill copies fields across one by one. For nested parameters (search queries,
 * ordering, sentence value lists, entity lists), Fill calls further Transform overloads, so
 * mapping descends through nested contract objects. Fields behind a null check are assigned only
 * when the message supplies them; otherwise the input keeps the value it was constructed with.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;
using Fenlalio.Translator.Services.Contracts.Core;
namespace Fenlalio.Translator.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Application, language code and the start/end index range are always copied.
        /// FilterUnusualTypes and Marketplace are assigned only when non-null, so a null in the
        /// message leaves the input's existing value in place rather than writing null over it. The
        /// message is dereferenced without a check, so callers must pass a non-null dc.
        /// </summary>
        public static void Fill(GetValuesByApplicationBusinessTransactionInput btInput, GetValuesByApplicationRequestMessage dc)
        {
            btInput.Application = dc.Application;
            btInput.LanguageCode = dc.LanguageCode;
            btInput.StartIndex = dc.StartIndex;
            btInput.EndIndex = dc.EndIndex;
            if (dc.FilterUnusualTypes != null)
            {
                btInput.FilterUnusualTypes = dc.FilterUnusualTypes;
            }
            if (dc.Marketplace != null)
            {
                btInput.Marketplace = dc.Marketplace;
            }
        }
        /// <summary>
        /// Shared shape of every Transform in this class: a null message short-circuits to a null
        /// result without calling Fill, so Transform(null) returns null and never throws here. A
        /// non-null message gets a fresh input populated by the matching Fill overload.
        /// </summary>
        public static GetVerticalCodesByLanguageIdsBusinessTransactionInput Transform(GetVerticalCodesByLanguageIdsRequestMessage dc)
        {
            GetVerticalCodesByLanguageIdsBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new GetVerticalCodesByLanguageIdsBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(GetVerticalCodesByLanguageIdsBusinessTransactionInput btInput, GetVerticalCodesByLanguageIdsRequestMessage dc)
        {
            // The id list is assigned as it stands, with no null check, so a null IdList in the
            // message becomes a null IdList on the input.
            btInput.IdList = dc.IdList;
        }
        public static ResourceSentencesImportBusinessTransactionInput Transform(ResourceSentencesImportRequestMessage dc)
        {
            ResourceSentencesImportBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new ResourceSentencesImportBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(ResourceSentencesImportBusinessTransactionInput btInput, ResourceSentencesImportRequestMessage dc)
        {
            // Only the resource name is carried over; it is copied unconditionally.
            btInput.ResourceName = dc.ResourceName;
        }
        public static InitGroupLanguageManagementModelBusinessTransactionInput Transform(InitGroupLanguageManagementModelRequestMessage dc)
        {
            InitGroupLanguageManagementModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new InitGroupLanguageManagementModelBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(InitGroupLanguageManagementModelBusinessTransactionInput btInput, InitGroupLanguageManagementModelRequestMessage dc)
        {
            // The nested initial search parameters go through the Transform overload for their
            // contract type on every call, even when null, unlike the guarded controller action
            // name below. PerpectiveName, LoggedUserCode and ControllerScreenCode are copied
            // unconditionally.
            btInput.InitialSearchParameters = Transform(dc.InitialSearchParameters);
            btInput.PerpectiveName = dc.PerpectiveName;
            btInput.LoggedUserCode = dc.LoggedUserCode;
            btInput.ControllerScreenCode = dc.ControllerScreenCode;
            // The init action name is optional: a null here keeps whatever the input was created
            // with.
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }
        public static SentenceGroupExportBusinessTransactionInput Transform(SentenceGroupExportRequestMessage dc)
        {
            SentenceGroupExportBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new SentenceGroupExportBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(SentenceGroupExportBusinessTransactionInput btInput, SentenceGroupExportRequestMessage dc)
        {
            // LanguageId is required and always copied. The four filters that follow (scope,
            // sentence group, master language, format) are copied only when present, so an export
            // request can narrow its results by any combination of them.
            btInput.LanguageId = dc.LanguageId;
            if (dc.ScopeId != null)
            {
                btInput.ScopeId = dc.ScopeId;
            }
            if (dc.SentenceGroupId != null)
            {
                btInput.SentenceGroupId = dc.SentenceGroupId;
            }
            if (dc.MasterLanguageId != null)
            {
                btInput.MasterLanguageId = dc.MasterLanguageId;
            }
            if (dc.Format != null)
            {
                btInput.Format = dc.Format;
            }
            // The garbage-only flag is copied unconditionally and sits outside the null checks, so
            // the message's value is always applied.
            btInput.ReturnPotentialGarbageOnly = dc.ReturnPotentialGarbageOnly;
        }
        public static GetSentenceValueDataForCacheBusinessTransactionInput Transform(GetSentenceValueDataForCacheRequestMessage dc)
        {
            GetSentenceValueDataForCacheBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new GetSentenceValueDataForCacheBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(GetSentenceValueDataForCacheBusinessTransactionInput btInput, GetSentenceValueDataForCacheRequestMessage dc)
        {
            // StartIdx and EndIdx are each optional and checked independently. A request with only
            // StartIdx set leaves EndIdx at the input's initial value.
            if (dc.StartIdx != null)
            {
                btInput.StartIdx = dc.StartIdx;
            }
            if (dc.EndIdx != null)
            {
                btInput.EndIdx = dc.EndIdx;
            }
            // OrderParam is transformed only when present, so the nested Transform overload is
            // never called with null from this method.
            if (dc.OrderParam != null)
            {
                btInput.OrderParam = Transform(dc.OrderParam);
            }
        }
        public static HorizontalLanguageGetByIdBusinessTransactionInput Transform(HorizontalLanguageGetByIdRequestMessage dc)
        {
            HorizontalLanguageGetByIdBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new HorizontalLanguageGetByIdBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(HorizontalLanguageGetByIdBusinessTransactionInput btInput, HorizontalLanguageGetByIdRequestMessage dc)
        {
            // Id is always copied, while GetAuditFields is assigned only when the message provides
            // it.
            btInput.Id = dc.Id;
            if (dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        public static HorizontalLanguageDeactivateBusinessTransactionInput Transform(HorizontalLanguageDeactivateRequestMessage dc)
        {
            HorizontalLanguageDeactivateBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new HorizontalLanguageDeactivateBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(HorizontalLanguageDeactivateBusinessTransactionInput btInput, HorizontalLanguageDeactivateRequestMessage dc)
        {
            // The deactivation list passes straight through, with no element-level transformation
            // and no null check.
            btInput.HorizontalLanguagesToDeactivate = dc.HorizontalLanguagesToDeactivate;
        }
        public static HorizontalLanguageSearchBusinessTransactionInput Transform(HorizontalLanguageSearchRequestMessage dc)
        {
            HorizontalLanguageSearchBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new HorizontalLanguageSearchBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(HorizontalLanguageSearchBusinessTransactionInput btInput, HorizontalLanguageSearchRequestMessage dc)
        {
            // The search query parameters are always routed through the Transform overload for
            // their contract type, with no null guard in this method.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }
        public static InitLanguageDisplayModelBusinessTransactionInput Transform(InitLanguageDisplayModelRequestMessage dc)
        {
            InitLanguageDisplayModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new InitLanguageDisplayModelBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(InitLanguageDisplayModelBusinessTransactionInput btInput, InitLanguageDisplayModelRequestMessage dc)
        {
            // Both fields are optional. A request carrying neither produces an input with only its
            // constructed values.
            if (dc.LanguageId != null)
            {
                btInput.LanguageId = dc.LanguageId;
            }
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }
        public static GetSentenceDataForCacheBusinessTransactionInput Transform(GetSentenceDataForCacheRequestMessage dc)
        {
            GetSentenceDataForCacheBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new GetSentenceDataForCacheBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        
        /// <summary>
        /// Same optional index range and ordering handling as the sentence value cache request,
        /// including the null check that keeps Transform from being called with a null OrderParam.
        /// </summary>
        public static void Fill(GetSentenceDataForCacheBusinessTransactionInput btInput, GetSentenceDataForCacheRequestMessage dc)
        {
            if (dc.StartIdx != null)
            {
                btInput.StartIdx = dc.StartIdx;
            }
            if (dc.EndIdx != null)
            {
                btInput.EndIdx = dc.EndIdx;
            }
            if (dc.OrderParam != null)
            {
                btInput.OrderParam = Transform(dc.OrderParam);
            }
        }
        public static GetFallBackLanguageBusinessTransactionInput Transform(GetFallBackLanguageRequestMessage dc)
        {
            GetFallBackLanguageBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new GetFallBackLanguageBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(GetFallBackLanguageBusinessTransactionInput btInput, GetFallBackLanguageRequestMessage dc)
        {
            // Only the language code is needed to look up the fallback language; it is copied
            // without a check.
            btInput.LanguageCode = dc.LanguageCode;
        }
        public static SentenceValuesUpdateBusinessTransactionInput Transform(SentenceValuesUpdateRequestMessage dc)
        {
            SentenceValuesUpdateBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new SentenceValuesUpdateBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(SentenceValuesUpdateBusinessTransactionInput btInput, SentenceValuesUpdateRequestMessage dc)
        {
            // Each of the three change lists goes through the Transform overload for its contract
            // list type, without a null check here. The create, update and delete sets are mapped
            // separately, and they are assigned in that order.
            btInput.LanguageId = dc.LanguageId;
            btInput.SentenceValuesToCreate = Transform(dc.SentenceValuesToCreate);
            btInput.SentenceValuesToUpdate = Transform(dc.SentenceValuesToUpdate);
            btInput.SentenceValuesToDelete = Transform(dc.SentenceValuesToDelete);
        }
        public static GetAllLanguagesBusinessTransactionInput Transform(GetAllLanguagesRequestMessage dc)
        {
            GetAllLanguagesBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new GetAllLanguagesBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        
        /// <summary>
        /// The request carries no fields to copy, so Transform yields a default-constructed input
        /// for any non-null message.
        /// </summary>
        public static void Fill(GetAllLanguagesBusinessTransactionInput btInput, GetAllLanguagesRequestMessage dc)
        {
        }
        public static InitSentenceGroupManagementModelBusinessTransactionInput Transform(InitSentenceGroupManagementModelRequestMessage dc)
        {
            InitSentenceGroupManagementModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new InitSentenceGroupManagementModelBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(InitSentenceGroupManagementModelBusinessTransactionInput btInput, InitSentenceGroupManagementModelRequestMessage dc)
        {
            // Mirrors the group-language management mapping: the search parameters are always
            // transformed, three identity fields are copied directly, and the action name only
            // when set.
            btInput.InitialSearchParameters = Transform(dc.InitialSearchParameters);
            btInput.PerpectiveName = dc.PerpectiveName;
            btInput.LoggedUserCode = dc.LoggedUserCode;
            btInput.ControllerScreenCode = dc.ControllerScreenCode;
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }
        public static CUDHorizontalLanguageBusinessTransactionInput Transform(CUDHorizontalLanguageRequestMessage dc)
        {
            CUDHorizontalLanguageBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new CUDHorizontalLanguageBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(CUDHorizontalLanguageBusinessTransactionInput btInput, CUDHorizontalLanguageRequestMessage dc)
        {
            // Create and update lists are transformed only when present. The result of the
            // Transform overload is cast to CustomList<HorizontalLanguage>, and a returned object
            // of another type would make the cast throw InvalidCastException.
            if (dc.EntitiesToCreate != null)
            {
                btInput.EntitiesToCreate = (CustomList<HorizontalLanguage>)Transform(dc.EntitiesToCreate);
            }
            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (CustomList<HorizontalLanguage>)Transform(dc.EntitiesToUpdate);
            }
            if (dc.EntitiesToDelete != null)
            {
                // Within the enclosing guard EntitiesToDelete is non-null, so its Items are what
                // get assigned. Delete entries are passed as the wrapper's items rather than
                // transformed like the create and update lists.
                btInput.EntitiesToDelete = dc.EntitiesToDelete == null ? null : dc.EntitiesToDelete.Items;
            }
        }
        public static SentenceGroupImportBusinessTransactionInput Transform(SentenceGroupImportRequestMessage dc)
        {
            SentenceGroupImportBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new SentenceGroupImportBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(SentenceGroupImportBusinessTransactionInput btInput, SentenceGroupImportRequestMessage dc)
        {
            // The import source URI and format are both copied unconditionally. A null in either
            // passes through to the input unchanged.
            btInput.URI = dc.URI;
            btInput.Format = dc.Format;
        }
        public static GarbageRemovalFromImportedFileBusinessTransactionInput Transform(GarbageRemovalFromImportedFileRequestMessage dc)
        {
            GarbageRemovalFromImportedFileBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new GarbageRemovalFromImportedFileBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(GarbageRemovalFromImportedFileBusinessTransactionInput btInput, GarbageRemovalFromImportedFileRequestMessage dc)
        {
            // File id, format and the delete-sentences flag are copied unconditionally, with no
            // null checks on any of them.
            btInput.FileID = dc.FileID;
            btInput.Format = dc.Format;
            btInput.CheckToDeleteSentences = dc.CheckToDeleteSentences;
        }
    }
}

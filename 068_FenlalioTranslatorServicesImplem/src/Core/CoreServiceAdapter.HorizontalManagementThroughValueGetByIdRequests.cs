/*
 * Converts core service request messages into business-transaction input objects. Each message
 * type has a Transform that returns null for a null message; otherwise it creates a fresh input
 * and hands both to the matching Fill overload, which copies the fields across. Required fields
 * are assigned directly. Optional ones are copied only when the message value is non-null or has a
 * value, so otherwise the new input keeps its own defaults. Nested parts such as query parameters,
 * entity lists and enum-like values are passed to further Transform overloads, so one conversion
 * can fan out through several of them.
 */
using System.Xml.Serialization;
using System.Xml.Schema;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Implementation.Core
{
	public partial class CoreServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Fill does not check dc itself, so a direct call with a null message throws on the first
		/// property read; the Transform wrappers avoid this by calling Fill only for a non-null
		/// message.
		/// </summary>
		public static void Fill(InitSentenceEditModelBusinessTransactionInput btInput, InitSentenceEditModelRequestMessage dc)
		{

			// Each of the three fields is copied only when present, so a message carrying just a
			// SentenceGroupId leaves SentenceId and ControllerInitActionName at whatever the new
			// input was constructed with.
			if (dc.SentenceId != null)
				btInput.SentenceId = dc.SentenceId;
			
			if (dc.SentenceGroupId.HasValue)
				btInput.SentenceGroupId = dc.SentenceGroupId;
			
			if (dc.ControllerInitActionName != null)
				btInput.ControllerInitActionName = dc.ControllerInitActionName;

		}
		public static InitHorizontalLanguageManagementModelBusinessTransactionInput Transform(InitHorizontalLanguageManagementModelRequestMessage dc)
		{
			InitHorizontalLanguageManagementModelBusinessTransactionInput result = null;
            // A null message gives a null input instead of an empty one, so callers must handle
            // null before running the business transaction.
            if (dc != null)
            {
				result = new InitHorizontalLanguageManagementModelBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		public static void Fill(InitHorizontalLanguageManagementModelBusinessTransactionInput btInput, InitHorizontalLanguageManagementModelRequestMessage dc)
		{
			// Assigned unconditionally, unlike ControllerInitActionName below, so whatever the
			// nested Transform returns, including for a missing part, overwrites the input's
			// initial search parameters.
			btInput.InitialSearchParameters = CoreServiceAdapter.Transform(dc.InitialSearchParameters);
			
			// The perspective, user and screen values are copied as-is, null included; only the
			// init action name is guarded.
			btInput.PerpectiveName = dc.PerpectiveName;
			
			btInput.LoggedUserCode = dc.LoggedUserCode;
			
			btInput.ControllerScreenCode = dc.ControllerScreenCode;
			
			if (dc.ControllerInitActionName != null)
				btInput.ControllerInitActionName = dc.ControllerInitActionName;

		}
		public static SentenceSearchBusinessTransactionInput Transform(SentenceSearchRequestMessage dc)
		{
			SentenceSearchBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new SentenceSearchBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		public static void Fill(SentenceSearchBusinessTransactionInput btInput, SentenceSearchRequestMessage dc)
		{
			// The query parameters go through their own Transform overload rather than being
			// assigned, so the input holds the converted business-side form and not the message's
			// object.
			btInput.QueryParameters = CoreServiceAdapter.Transform(dc.QueryParameters);

		}
		public static SaveHorizontalLanguageBusinessTransactionInput Transform(SaveHorizontalLanguageRequestMessage dc)
		{
			SaveHorizontalLanguageBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new SaveHorizontalLanguageBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		public static void Fill(SaveHorizontalLanguageBusinessTransactionInput btInput, SaveHorizontalLanguageRequestMessage dc)
		{
			// The single horizontal language entity is converted by its own overload; this input
			// has no other field.
			btInput.HorizontalLanguage = CoreServiceAdapter.Transform(dc.HorizontalLanguage);

		}
		public static FindDuplicatesBusinessTransactionInput Transform(FindDuplicatesRequestMessage dc)
		{
			FindDuplicatesBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new FindDuplicatesBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		public static void Fill(FindDuplicatesBusinessTransactionInput btInput, FindDuplicatesRequestMessage dc)
		{
			// A plain copy with no presence check, so a missing language id in the message becomes
			// the input's value unchanged.
			btInput.LanguageId = dc.LanguageId;

		}
		public static SentenceGetSentenceValuesAllLanguagesBusinessTransactionInput Transform(SentenceGetSentenceValuesAllLanguagesRequestMessage dc)
		{
			SentenceGetSentenceValuesAllLanguagesBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new SentenceGetSentenceValuesAllLanguagesBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		public static void Fill(SentenceGetSentenceValuesAllLanguagesBusinessTransactionInput btInput, SentenceGetSentenceValuesAllLanguagesRequestMessage dc)
		{
			btInput.QueryParameters = CoreServiceAdapter.Transform(dc.QueryParameters);

		}
		public static GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionInput Transform(GetVerifiedLanguageForActivationOrFallbacksRequestMessage dc)
		{
			GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		public static void Fill(GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionInput btInput, GetVerifiedLanguageForActivationOrFallbacksRequestMessage dc)
		{
			// Only the language code crosses over; any check of that code is left to the business
			// transaction.
			btInput.LanguageCode = dc.LanguageCode;

		}
		public static GetSentencesByLanguageCodeBusinessTransactionInput Transform(GetSentencesByLanguageCodeRequestMessage dc)
		{
			GetSentencesByLanguageCodeBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new GetSentencesByLanguageCodeBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		public static void Fill(GetSentencesByLanguageCodeBusinessTransactionInput btInput, GetSentencesByLanguageCodeRequestMessage dc)
		{
			btInput.LanguageCode = dc.LanguageCode;
			
			// LastExportDate is nullable and copied only when set. With no date, the input keeps
			// its constructed default, and the message's null is never written over it.
			if (dc.LastExportDate.HasValue)
				btInput.LastExportDate = dc.LastExportDate;

		}
		public static InitLanguageSelectModelBusinessTransactionInput Transform(InitLanguageSelectModelRequestMessage dc)
		{
			InitLanguageSelectModelBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new InitLanguageSelectModelBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		/// <summary>
		/// The message carries nothing to copy, yet Transform still returns a new, non-null input
		/// for any non-null message.
		/// </summary>
		public static void Fill(InitLanguageSelectModelBusinessTransactionInput btInput, InitLanguageSelectModelRequestMessage dc)
		{

		}
		public static GetValuesByGroupBusinessTransactionInput Transform(GetValuesByGroupRequestMessage dc)
		{
			GetValuesByGroupBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new GetValuesByGroupBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		public static void Fill(GetValuesByGroupBusinessTransactionInput btInput, GetValuesByGroupRequestMessage dc)
		{
			// Group code and language code are both copied without null checks.
			btInput.GroupCode = dc.GroupCode;
			
			btInput.LanguageCode = dc.LanguageCode;

		}
		public static GetAllActiveVerticalLanguagesBusinessTransactionInput Transform(GetAllActiveVerticalLanguagesRequestMessage dc)
		{
			GetAllActiveVerticalLanguagesBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new GetAllActiveVerticalLanguagesBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		/// <summary>
		/// Empty body: for a non-null message this input is produced purely by construction.
		/// </summary>
		public static void Fill(GetAllActiveVerticalLanguagesBusinessTransactionInput btInput, GetAllActiveVerticalLanguagesRequestMessage dc)
		{

		}
		public static DeleteLanguagesByParentLanguageIdsBusinessTransactionInput Transform(DeleteLanguagesByParentLanguageIdsRequestMessage dc)
		{
			DeleteLanguagesByParentLanguageIdsBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new DeleteLanguagesByParentLanguageIdsBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		public static void Fill(DeleteLanguagesByParentLanguageIdsBusinessTransactionInput btInput, DeleteLanguagesByParentLanguageIdsRequestMessage dc)
		{
			// The id collection is assigned as the message holds it, with no per-item conversion.
			btInput.Ids = dc.Ids;
			
			// The audit flag is nullable and copied only when it has a value, so an unset flag
			// leaves the input's default in place.
			if (dc.GetAuditFields.HasValue)
				btInput.GetAuditFields = dc.GetAuditFields;

		}
		public static CUDSentenceGroupBusinessTransactionInput Transform(CUDSentenceGroupRequestMessage dc)
		{
			CUDSentenceGroupBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new CUDSentenceGroupBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		/// <summary>
		/// Create, update and delete lists are handled independently; a message may carry any
		/// subset, and each absent list leaves the input's matching list at its default.
		/// </summary>
		public static void Fill(CUDSentenceGroupBusinessTransactionInput btInput, CUDSentenceGroupRequestMessage dc)
		{
			if (dc.EntitiesToCreate != null)
				btInput.EntitiesToCreate = (CustomList<SentenceGroup>)CoreServiceAdapter.Transform(dc.EntitiesToCreate);
			
			if (dc.EntitiesToUpdate != null)
				btInput.EntitiesToUpdate = (CustomList<SentenceGroup>)CoreServiceAdapter.Transform(dc.EntitiesToUpdate);
			
			// Deletions are not converted through Transform; the input receives the Items of the
			// message's collection directly.
			if (dc.EntitiesToDelete != null)
				btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;

		}
		public static InitSentenceValueDuplicatesModelBusinessTransactionInput Transform(InitSentenceValueDuplicatesModelRequestMessage dc)
		{
			InitSentenceValueDuplicatesModelBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new InitSentenceValueDuplicatesModelBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		/// <summary>
		/// Only the init action name is carried over, and only when it is non-null.
		/// </summary>
		public static void Fill(InitSentenceValueDuplicatesModelBusinessTransactionInput btInput, InitSentenceValueDuplicatesModelRequestMessage dc)
		{
			if (dc.ControllerInitActionName != null)
				btInput.ControllerInitActionName = dc.ControllerInitActionName;

		}
		public static InitGarbageManagerModelBusinessTransactionInput Transform(InitGarbageManagerModelRequestMessage dc)
		{
			InitGarbageManagerModelBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new InitGarbageManagerModelBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		/// <summary>
		/// Another message with nothing to copy; the input comes purely from construction.
		/// </summary>
		public static void Fill(InitGarbageManagerModelBusinessTransactionInput btInput, InitGarbageManagerModelRequestMessage dc)
		{

		}
		public static SentenceIndexedSearchBusinessTransactionInput Transform(SentenceIndexedSearchRequestMessage dc)
		{
			SentenceIndexedSearchBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new SentenceIndexedSearchBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		public static void Fill(SentenceIndexedSearchBusinessTransactionInput btInput, SentenceIndexedSearchRequestMessage dc)
		{
			// Same conversion of query parameters as the plain sentence search, through the nested
			// Transform overload.
			btInput.QueryParameters = CoreServiceAdapter.Transform(dc.QueryParameters);

		}
		public static GetVerticalLanguagesBusinessTransactionInput Transform(GetVerticalLanguagesRequestMessage dc)
		{
			GetVerticalLanguagesBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new GetVerticalLanguagesBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		public static void Fill(GetVerticalLanguagesBusinessTransactionInput btInput, GetVerticalLanguagesRequestMessage dc)
		{
			// BaseState is checked for a value before it is handed to the common library's
			// adapter, so that adapter is called only for a set state.
			if (dc.BaseState.HasValue)
				btInput.BaseState = CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.BaseState);
			
			// A null code leaves the input's code untouched, so the business transaction sees its
			// default rather than an explicit null copied from the message.
			if (dc.Code != null)
				btInput.Code = dc.Code;

		}
		public static GetAllSentenceCodesBusinessTransactionInput Transform(GetAllSentenceCodesRequestMessage dc)
		{
			GetAllSentenceCodesBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new GetAllSentenceCodesBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		public static void Fill(GetAllSentenceCodesBusinessTransactionInput btInput, GetAllSentenceCodesRequestMessage dc)
		{
			// The member named Empty is copied only when non-null, following the same rule as the
			// other optional reference fields.
			if (dc.Empty != null)
				btInput.Empty = dc.Empty;

		}
		public static CUDSentenceValueBusinessTransactionInput Transform(CUDSentenceValueRequestMessage dc)
		{
			CUDSentenceValueBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new CUDSentenceValueBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		/// <summary>
		/// Mirrors the sentence-group version for SentenceValue. Create and update lists are
		/// converted and cast to CustomList&lt;SentenceValue&gt;, and the delete list takes the
		/// message collection's Items unconverted.
		/// </summary>
		public static void Fill(CUDSentenceValueBusinessTransactionInput btInput, CUDSentenceValueRequestMessage dc)
		{
			if (dc.EntitiesToCreate != null)
				btInput.EntitiesToCreate = (CustomList<SentenceValue>)CoreServiceAdapter.Transform(dc.EntitiesToCreate);
			
			if (dc.EntitiesToUpdate != null)
				btInput.EntitiesToUpdate = (CustomList<SentenceValue>)CoreServiceAdapter.Transform(dc.EntitiesToUpdate);
			
			if (dc.EntitiesToDelete != null)
				btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;

		}
		public static SentenceGetByCodeBusinessTransactionInput Transform(SentenceGetByCodeRequestMessage dc)
		{
			SentenceGetByCodeBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new SentenceGetByCodeBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		public static void Fill(SentenceGetByCodeBusinessTransactionInput btInput, SentenceGetByCodeRequestMessage dc)
		{
			btInput.Code = dc.Code;
			
			// The sentence type always goes through its Transform overload, even when unset, while
			// Code is copied directly just above.
			btInput.SentenceType = CoreServiceAdapter.Transform(dc.SentenceType);
			
			// The audit flag is nullable and copied only when set, as in the other get-by
			// requests.
			if (dc.GetAuditFields.HasValue)
				btInput.GetAuditFields = dc.GetAuditFields;

		}
		public static InitStatisticsModelBusinessTransactionInput Transform(InitStatisticsModelRequestMessage dc)
		{
			InitStatisticsModelBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new InitStatisticsModelBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		/// <summary>
		/// Statistics initialisation forwards only the optional init action name.
		/// </summary>
		public static void Fill(InitStatisticsModelBusinessTransactionInput btInput, InitStatisticsModelRequestMessage dc)
		{
			if (dc.ControllerInitActionName != null)
				btInput.ControllerInitActionName = dc.ControllerInitActionName;

		}
		public static SentenceValueGetByIdBusinessTransactionInput Transform(SentenceValueGetByIdRequestMessage dc)
		{
			SentenceValueGetByIdBusinessTransactionInput result = null;
            if (dc != null)
            {
				result = new SentenceValueGetByIdBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}

		/// <summary>
		/// Id is copied unconditionally, whatever value the message holds.
		/// </summary>
		public static void Fill(SentenceValueGetByIdBusinessTransactionInput btInput, SentenceValueGetByIdRequestMessage dc)
		{
			btInput.Id = dc.Id;
			
			// GetAuditFields is copied only when it has a value. With none, the input keeps its
			// default flag; with true or false, that value replaces the default.
			if (dc.GetAuditFields.HasValue)
				btInput.GetAuditFields = dc.GetAuditFields;

		}
	}
}

/*
 * Converts business-transaction output objects from the entity layer into service-contract
 * response messages. Most conversions come in pairs: a Transform overload returns null for null
 * input, and otherwise builds an empty response and passes it to the matching Fill overload, which
 * copies members across. Fill copies scalar members directly and sends nested objects through
 * further Transform overloads of this adapter, picked by each member's compile-time type, or
 * through the common and query-builder adapters. Most members are skipped when their source is
 * null, so the response keeps its constructor defaults for them. Fill expects a non-null output;
 * only Transform guards against null.
 */
namespace Fenlalio.Translator.Services.Implementation.Core
{
    using Fenlalio.Translator.Entities.Core;
    using Fenlalio.Translator.Entities.Core.BusinessTransactions;
    using Fenlalio.Translator.Services.Contracts.Core;

	public partial class CoreServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
	{

		/// <summary>
		/// Copies the search result into an existing response. The output object itself must not be
		/// null, because its QueryResult is read without a guard. When QueryResult is null the
		/// response's QueryResult is left as it was, not cleared.
		/// </summary>
		public static void Fill(Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchResponseMessage dc, Fenlalio.Translator.Entities.Core.BusinessTransactions.HorizontalLanguageSearchBusinessTransactionOuput btOutput)
		{
            if (btOutput.QueryResult != null)
            {
                
                // The C# compiler picks the Transform overload from the static type of
                // QueryResult, so this resolves to another converter in this adapter, not to this
                // pair.
                dc.QueryResult = Transform(btOutput.QueryResult);
            }

		}

		/// <summary>
		/// Returns null when the output is null, so callers must handle a null response. Otherwise
		/// the new response starts with its constructor defaults, and Fill overwrites only the
		/// members it copies.
		/// </summary>
		public static Fenlalio.Translator.Services.Contracts.Core.InitSentenceManagementModelResponseMessage Transform(Fenlalio.Translator.Entities.Core.BusinessTransactions.InitSentenceManagementModelBusinessTransactionOuput btOutput)
		{
			Fenlalio.Translator.Services.Contracts.Core.InitSentenceManagementModelResponseMessage dc = null;



			if (btOutput != null)
			{
				dc = new Fenlalio.Translator.Services.Contracts.Core.InitSentenceManagementModelResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		/// <summary>
		/// Fills the sentence-management response from the output, one member at a time. Every
		/// member is guarded, so a null source member never overwrites what the response already
		/// holds. Nested objects come from three places: this adapter's own Transform overloads
		/// (MatchingResult, SearchCriteria, SentenceTypes, AvailableTranslations),
		/// CommonServiceAdapter (folders and the autocomplete source), and
		/// QuerybuilderServiceAdapter (custom query result and columns).
		/// </summary>
		public static void Fill(Fenlalio.Translator.Services.Contracts.Core.InitSentenceManagementModelResponseMessage dc, Fenlalio.Translator.Entities.Core.BusinessTransactions.InitSentenceManagementModelBusinessTransactionOuput btOutput)
		{
            if (btOutput.MatchingResult != null)
            {
                
                dc.MatchingResult = Transform(btOutput.MatchingResult);
            }

            if (btOutput.SearchCriteria != null)
            {
                
                dc.SearchCriteria = Transform(btOutput.SearchCriteria);
            }

            // Scalar flags and paging values are assigned without conversion, so the source and
            // contract types must match. The null checks only matter if these are reference or
            // nullable types; either way the response's default stays in place when the source has
            // no value.
            if (btOutput.DisplayAdvancedParams != null)
            {
                dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
            }

            if (btOutput.SearchExecuted != null)
            {
                dc.SearchExecuted = btOutput.SearchExecuted;
            }

            if (btOutput.PageNumber != null)
            {
                dc.PageNumber = btOutput.PageNumber;
            }

            if (btOutput.StartIndex != null)
            {
                dc.StartIndex = btOutput.StartIndex;
            }

            if (btOutput.EndIndex != null)
            {
                dc.EndIndex = btOutput.EndIndex;
            }

            if (btOutput.CurrentPagingStyle != null)
            {
                dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;
            }

            if (btOutput.CustomSearchMode != null)
            {
                dc.CustomSearchMode = btOutput.CustomSearchMode;
            }

            // SelectedFolder and ExtraFolders go through the shared common adapter, so any change
            // to their shape has to be made there, not here.
            if (btOutput.SelectedFolder != null)
            {
                
                dc.SelectedFolder = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.SelectedFolder);
            }

            if (btOutput.SentenceTypes != null)
            {
                
                dc.SentenceTypes = Transform(btOutput.SentenceTypes);
            }

            if (btOutput.AvailableTranslationText != null)
            {
                dc.AvailableTranslationText = btOutput.AvailableTranslationText;
            }

            if (btOutput.AvailableTranslationAutoCompleteDatasource != null)
            {
                
                dc.AvailableTranslationAutoCompleteDatasource = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.AvailableTranslationAutoCompleteDatasource);
            }

            if (btOutput.ExtraFolders != null)
            {
                
                dc.ExtraFolders = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.ExtraFolders);
            }

            // The custom query result and its columns are converted separately by the
            // query-builder adapter, so the two members do not depend on each other during
            // copying.
            if (btOutput.CustomQueryResult != null)
            {
                
                dc.CustomQueryResult = Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
            }

            if (btOutput.CustomQueryColumns != null)
            {
                
                dc.CustomQueryColumns = Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
            }

            if (btOutput.AvailableTranslations != null)
            {
                
                dc.AvailableTranslations = Transform(btOutput.AvailableTranslations);
            }



		}



		/// <summary>
		/// Same null-in, null-out pattern as the other Transform overloads; a response exists only
		/// when there is output to fill it from.
		/// </summary>
		public static Fenlalio.Translator.Services.Contracts.Core.SentenceGetByCodeResponseMessage Transform(Fenlalio.Translator.Entities.Core.BusinessTransactions.SentenceGetByCodeBusinessTransactionOuput btOutput)
		{
			Fenlalio.Translator.Services.Contracts.Core.SentenceGetByCodeResponseMessage dc = null;



			if (btOutput != null)
			{
				dc = new Fenlalio.Translator.Services.Contracts.Core.SentenceGetByCodeResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		/// <summary>
		/// Copies only QueryResult. The output must be non-null, and a null QueryResult leaves the
		/// response's member untouched.
		/// </summary>
		public static void Fill(Fenlalio.Translator.Services.Contracts.Core.SentenceGetByCodeResponseMessage dc, Fenlalio.Translator.Entities.Core.BusinessTransactions.SentenceGetByCodeBusinessTransactionOuput btOutput)
		{
            if (btOutput.QueryResult != null)
            {
                
                dc.QueryResult = Transform(btOutput.QueryResult);
            }

		}

		public static Fenlalio.Translator.Services.Contracts.Core.InitSentenceDisplayModelResponseMessage Transform(Fenlalio.Translator.Entities.Core.BusinessTransactions.InitSentenceDisplayModelBusinessTransactionOuput btOutput)
		{
			Fenlalio.Translator.Services.Contracts.Core.InitSentenceDisplayModelResponseMessage dc = null;



			if (btOutput != null)
			{
				dc = new Fenlalio.Translator.Services.Contracts.Core.InitSentenceDisplayModelResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		/// <summary>
		/// Fills the sentence-display response. The three group members go through
		/// TransformToCodeAttributeGroup rather than an overloaded Transform, so their conversion
		/// is chosen by method name instead of by argument type. The paging fields repeat the
		/// direct copies used for the management model.
		/// </summary>
		public static void Fill(Fenlalio.Translator.Services.Contracts.Core.InitSentenceDisplayModelResponseMessage dc, Fenlalio.Translator.Entities.Core.BusinessTransactions.InitSentenceDisplayModelBusinessTransactionOuput btOutput)
		{
            if (btOutput.SentenceToDisplay != null)
            {
                
                dc.SentenceToDisplay = Transform(btOutput.SentenceToDisplay);
            }

            if (btOutput.MatchingResults != null)
            {
                
                dc.MatchingResults = Transform(btOutput.MatchingResults);
            }

            if (btOutput.CurrentGroup != null)
            {
                
                // CurrentGroup, CurrentGroupSentenceList and FallBackSentence all pass through the
                // same named converter, so changing it affects all three members.
                dc.CurrentGroup = TransformToCodeAttributeGroup(btOutput.CurrentGroup);
            }

            if (btOutput.CurrentGroupSentenceList != null)
            {
                
                dc.CurrentGroupSentenceList = TransformToCodeAttributeGroup(btOutput.CurrentGroupSentenceList);
            }

            if (btOutput.FallBackSentence != null)
            {
                
                dc.FallBackSentence = TransformToCodeAttributeGroup(btOutput.FallBackSentence);
            }

            if (btOutput.PageNumber != null)
            {
                dc.PageNumber = btOutput.PageNumber;
            }

            if (btOutput.StartIndex != null)
            {
                dc.StartIndex = btOutput.StartIndex;
            }

            if (btOutput.EndIndex != null)
            {
                dc.EndIndex = btOutput.EndIndex;
            }

            if (btOutput.CurrentPagingStyle != null)
            {
                dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;
            }

            // HorizontalLanguages is converted, but the selected id is copied as a plain value, so
            // nothing here checks that the id matches an entry in the converted list.
            if (btOutput.HorizontalLanguages != null)
            {
                
                dc.HorizontalLanguages = Transform(btOutput.HorizontalLanguages);
            }

            if (btOutput.SelectedHorizontalLanguageId != null)
            {
                dc.SelectedHorizontalLanguageId = btOutput.SelectedHorizontalLanguageId;
            }

		}

		public static Fenlalio.Translator.Services.Contracts.Core.GetVerifiedLanguageForActivationOrFallbacksResponseMessage Transform(Fenlalio.Translator.Entities.Core.BusinessTransactions.GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionOuput btOutput)
		{
			Fenlalio.Translator.Services.Contracts.Core.GetVerifiedLanguageForActivationOrFallbacksResponseMessage dc = null;



			if (btOutput != null)
			{
				dc = new Fenlalio.Translator.Services.Contracts.Core.GetVerifiedLanguageForActivationOrFallbacksResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		/// <summary>
		/// LanguageCode is assigned without a null check, unlike most members in this class, so a
		/// null code in the output replaces any earlier value on the response.
		/// </summary>
		public static void Fill(Fenlalio.Translator.Services.Contracts.Core.GetVerifiedLanguageForActivationOrFallbacksResponseMessage dc, Fenlalio.Translator.Entities.Core.BusinessTransactions.GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionOuput btOutput)
		{

            dc.LanguageCode = btOutput.LanguageCode;
		}

		public static Fenlalio.Translator.Services.Contracts.Core.InitStatisticsModelResponseMessage Transform(Fenlalio.Translator.Entities.Core.BusinessTransactions.InitStatisticsModelBusinessTransactionOuput btOutput)
		{
			Fenlalio.Translator.Services.Contracts.Core.InitStatisticsModelResponseMessage dc = null;



			if (btOutput != null)
			{
				dc = new Fenlalio.Translator.Services.Contracts.Core.InitStatisticsModelResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		/// <summary>
		/// Only the translation-count results are copied; with a null source the response keeps its
		/// default for that member.
		/// </summary>
		public static void Fill(Fenlalio.Translator.Services.Contracts.Core.InitStatisticsModelResponseMessage dc, Fenlalio.Translator.Entities.Core.BusinessTransactions.InitStatisticsModelBusinessTransactionOuput btOutput)
		{
            if (btOutput.CountTranslationsResults != null)
            {
                
                dc.CountTranslationsResults = Transform(btOutput.CountTranslationsResults);
            }

		}

        public static Fenlalio.Translator.Services.Contracts.Core.GetHorizontalLanguageByCodeResponseMessage Transform(Fenlalio.Translator.Entities.Core.BusinessTransactions.GetHorizontalLanguageByCodeBusinessTransactionOuput btOutput)
		{
			Fenlalio.Translator.Services.Contracts.Core.GetHorizontalLanguageByCodeResponseMessage dc = null;



			if (btOutput != null)
			{
				dc = new Fenlalio.Translator.Services.Contracts.Core.GetHorizontalLanguageByCodeResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

        /// <summary>
        /// Same single-member pattern as the other lookup responses: QueryResult is converted only
        /// when present.
        /// </summary>
        public static void Fill(Fenlalio.Translator.Services.Contracts.Core.GetHorizontalLanguageByCodeResponseMessage dc, Fenlalio.Translator.Entities.Core.BusinessTransactions.GetHorizontalLanguageByCodeBusinessTransactionOuput btOutput)
		{
            if (btOutput.QueryResult != null)
            {
                
                dc.QueryResult = Transform(btOutput.QueryResult);
            }

		}


		public static Fenlalio.Translator.Services.Contracts.Core.GetAllLanguagesResponseMessage Transform(Fenlalio.Translator.Entities.Core.BusinessTransactions.GetAllLanguagesBusinessTransactionOuput btOutput)
		{
			Fenlalio.Translator.Services.Contracts.Core.GetAllLanguagesResponseMessage dc = null;



			if (btOutput != null)
			{
				dc = new Fenlalio.Translator.Services.Contracts.Core.GetAllLanguagesResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		/// <summary>
		/// Languages has no null guard here, so how a null list is handled rests entirely on
		/// TransformToNameAndCodeAttributeGroup.
		/// </summary>
		public static void Fill(Fenlalio.Translator.Services.Contracts.Core.GetAllLanguagesResponseMessage dc, Fenlalio.Translator.Entities.Core.BusinessTransactions.GetAllLanguagesBusinessTransactionOuput btOutput)
		{

            dc.Languages = TransformToNameAndCodeAttributeGroup(btOutput.Languages);
		}
        public static Fenlalio.Translator.Services.Contracts.Core.GetLanguageByCodeResponseMessage Transform(Fenlalio.Translator.Entities.Core.BusinessTransactions.GetLanguageByCodeBusinessTransactionOuput btOutput)
		{
			Fenlalio.Translator.Services.Contracts.Core.GetLanguageByCodeResponseMessage dc = null;



			if (btOutput != null)
			{
				dc = new Fenlalio.Translator.Services.Contracts.Core.GetLanguageByCodeResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		/// <summary>
		/// Copies the looked-up language's QueryResult through the overload matching its static
		/// type; a null result is skipped.
		/// </summary>
		public static void Fill(Fenlalio.Translator.Services.Contracts.Core.GetLanguageByCodeResponseMessage dc, Fenlalio.Translator.Entities.Core.BusinessTransactions.GetLanguageByCodeBusinessTransactionOuput btOutput)
		{
            if (btOutput.QueryResult != null)
            {
                
                dc.QueryResult = Transform(btOutput.QueryResult);
            }

		}
        
        
        public static Fenlalio.Translator.Services.Contracts.Core.FindDuplicatesResponseMessage Transform(Fenlalio.Translator.Entities.Core.BusinessTransactions.FindDuplicatesBusinessTransactionOuput btOutput)
		{
			Fenlalio.Translator.Services.Contracts.Core.FindDuplicatesResponseMessage dc = null;



			if (btOutput != null)
			{
				dc = new Fenlalio.Translator.Services.Contracts.Core.FindDuplicatesResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		/// <summary>
		/// The duplicate-search result is converted as a whole by the matching overload; this
		/// method does no filtering of its own.
		/// </summary>
		public static void Fill(Fenlalio.Translator.Services.Contracts.Core.FindDuplicatesResponseMessage dc, Fenlalio.Translator.Entities.Core.BusinessTransactions.FindDuplicatesBusinessTransactionOuput btOutput)
		{
            if (btOutput.QueryResult != null)
            {
                
                dc.QueryResult = Transform(btOutput.QueryResult);
            }

		}

		public static Fenlalio.Translator.Services.Contracts.Core.SentenceValueGetByIdResponseMessage Transform(Fenlalio.Translator.Entities.Core.BusinessTransactions.SentenceValueGetByIdBusinessTransactionOuput btOutput)
		{
			Fenlalio.Translator.Services.Contracts.Core.SentenceValueGetByIdResponseMessage dc = null;



			if (btOutput != null)
			{
				dc = new Fenlalio.Translator.Services.Contracts.Core.SentenceValueGetByIdResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		/// <summary>
		/// Copies the sentence value found by id, skipping the assignment when nothing was found.
		/// </summary>
		public static void Fill(Fenlalio.Translator.Services.Contracts.Core.SentenceValueGetByIdResponseMessage dc, Fenlalio.Translator.Entities.Core.BusinessTransactions.SentenceValueGetByIdBusinessTransactionOuput btOutput)
		{
            if (btOutput.QueryResult != null)
            {
                
                dc.QueryResult = Transform(btOutput.QueryResult);
            }

		}

		public static Fenlalio.Translator.Services.Contracts.Core.SaveHorizontalLanguageResponseMessage Transform(Fenlalio.Translator.Entities.Core.BusinessTransactions.SaveHorizontalLanguageBusinessTransactionOuput btOutput)
		{
			Fenlalio.Translator.Services.Contracts.Core.SaveHorizontalLanguageResponseMessage dc = null;



			if (btOutput != null)
			{
				dc = new Fenlalio.Translator.Services.Contracts.Core.SaveHorizontalLanguageResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}
		
		/// <summary>
		/// Result is copied unconditionally. HorizontalLanguageUpdated is passed to Transform
		/// without the usual null guard, so a null updated language produces whatever that overload
		/// returns for null, not a skipped assignment.
		/// </summary>
		public static void Fill(Fenlalio.Translator.Services.Contracts.Core.SaveHorizontalLanguageResponseMessage dc, Fenlalio.Translator.Entities.Core.BusinessTransactions.SaveHorizontalLanguageBusinessTransactionOuput btOutput)
		{

            dc.Result = btOutput.Result;
            dc.HorizontalLanguageUpdated = Transform(btOutput.HorizontalLanguageUpdated);
		}

		/// <summary>
		/// Like the other Transform overloads, returns null for a null output and otherwise creates
		/// the edit-model response and delegates member copying to the Fill overload for this
		/// response type.
		/// </summary>
		public static Fenlalio.Translator.Services.Contracts.Core.InitHorizontalLanguageEditModelResponseMessage Transform(Fenlalio.Translator.Entities.Core.BusinessTransactions.InitHorizontalLanguageEditModelBusinessTransactionOuput btOutput)
		{
			Fenlalio.Translator.Services.Contracts.Core.InitHorizontalLanguageEditModelResponseMessage dc = null;



			if (btOutput != null)
			{
				dc = new Fenlalio.Translator.Services.Contracts.Core.InitHorizontalLanguageEditModelResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}
	}
}

/*
 * Converts business-transaction output objects into service response messages, with a pair of
 * static methods for each operation. Each Transform returns null for a null output. Otherwise it
 * creates a new response message and passes it, with the output, to the matching Fill. Most Fill
 * methods copy properties across and skip any source property that is null, so the message keeps
 * the value it already held. Nested objects go through further Transform or TransformTo…
 * conversions, chosen by the argument's type. Fill reads its output argument without checking it,
 * so Transform is the entry point that guarantees a non-null output.
 */
using System.ServiceModel;

using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.Translator.Entities.Core.BusinessTransactions;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Services.Contracts.Core;


namespace Fenlalio.Translator.Services.Implementation.Core
{
	/// <summary>
	/// core service adapter
	/// </summary>
	public partial class CoreServiceAdapter : ServiceAdapterBase
	{
		#region GetActiveLanguages
		/// <summary>
		/// Copies only QueryResult, converted by the Transform overload for its type. A null
		/// QueryResult leaves dc.QueryResult as it was. btOutput must be non-null because its
		/// property is read directly, and dc must be non-null whenever QueryResult is set.
		/// </summary>
		public static void Fill(GetActiveLanguagesResponseMessage dc, GetActiveLanguagesBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}
		#endregion GetActiveLanguages
		#region SentenceGetAllByLanguageAndGroup
		/// <summary>
		/// For a null btOutput the result is null and Fill is never reached. For an output whose
		/// QueryResult is null, the result is a new message whose QueryResult was never assigned.
		/// </summary>
		public static SentenceGetAllByLanguageAndGroupResponseMessage Transform(SentenceGetAllByLanguageAndGroupBusinessTransactionOuput btOutput)
		{
			SentenceGetAllByLanguageAndGroupResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new SentenceGetAllByLanguageAndGroupResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		/// <summary>
		/// The null check keeps a missing query result from being converted. The message then
		/// carries no result rather than a converted empty one.
		/// </summary>
		public static void Fill(SentenceGetAllByLanguageAndGroupResponseMessage dc, SentenceGetAllByLanguageAndGroupBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}
		#endregion SentenceGetAllByLanguageAndGroup
		#region CountTranslations
		/// <summary>
		/// Same null-guarded create-then-fill sequence as the other operations, so a null result
		/// always means a null output.
		/// </summary>
		public static CountTranslationsResponseMessage Transform(CountTranslationsBusinessTransactionOuput btOutput)
		{
			CountTranslationsResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new CountTranslationsResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		public static void Fill(CountTranslationsResponseMessage dc, CountTranslationsBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}
		#endregion CountTranslations
		#region LanguageActivate
		/// <summary>
		/// Returns a new message for any non-null output even though the paired Fill copies
		/// nothing. The result is therefore null only when btOutput is null.
		/// </summary>
		public static LanguageActivateResponseMessage Transform(LanguageActivateBusinessTransactionOuput btOutput)
		{
			LanguageActivateResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new LanguageActivateResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		/// <summary>
		/// Copies no properties. The message keeps whatever values it had when passed in.
		/// </summary>
		public static void Fill(LanguageActivateResponseMessage dc, LanguageActivateBusinessTransactionOuput btOutput)
		{
		}
		#endregion LanguageActivate
		#region SentenceSearch
		/// <summary>
		/// Search results follow the same path: the message is built only for a non-null output and
		/// its QueryResult is filled by the Fill below.
		/// </summary>
		public static SentenceSearchResponseMessage Transform(SentenceSearchBusinessTransactionOuput btOutput)
		{
			SentenceSearchResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new SentenceSearchResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		public static void Fill(SentenceSearchResponseMessage dc, SentenceSearchBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}
		#endregion SentenceSearch
		#region InitHorizontalLanguageDisplayModel
		public static InitHorizontalLanguageDisplayModelResponseMessage Transform(InitHorizontalLanguageDisplayModelBusinessTransactionOuput btOutput)
		{
			InitHorizontalLanguageDisplayModelResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new InitHorizontalLanguageDisplayModelResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		/// <summary>
		/// HorizontalLanguageToDisplay is converted, while the three Selected values are assigned
		/// as they are. Where those values are reference types, dc refers to the same objects as
		/// btOutput. Each assignment is skipped when its source is null.
		/// </summary>
		public static void Fill(InitHorizontalLanguageDisplayModelResponseMessage dc, InitHorizontalLanguageDisplayModelBusinessTransactionOuput btOutput)
		{
			if (btOutput.HorizontalLanguageToDisplay != null)
			{
				dc.HorizontalLanguageToDisplay = Transform(btOutput.HorizontalLanguageToDisplay);
			}
			if (btOutput.SelectedMarket != null)
			{
				dc.SelectedMarket = btOutput.SelectedMarket;
			}
			if (btOutput.SelectedPortal != null)
			{
				dc.SelectedPortal = btOutput.SelectedPortal;
			}
			if (btOutput.SelectedCompany != null)
			{
				dc.SelectedCompany = btOutput.SelectedCompany;
			}
		}
		#endregion InitHorizontalLanguageDisplayModel
		#region DeleteDuplicates
		public static DeleteDuplicatesResponseMessage Transform(DeleteDuplicatesBusinessTransactionOuput btOutput)
		{
			DeleteDuplicatesResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new DeleteDuplicatesResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		/// <summary>
		/// Like the other query operations, a null QueryResult leaves dc.QueryResult unassigned
		/// instead of converting anything.
		/// </summary>
		public static void Fill(DeleteDuplicatesResponseMessage dc, DeleteDuplicatesBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}
		#endregion DeleteDuplicates
		#region HorizontalLanguageActivate
		public static HorizontalLanguageActivateResponseMessage Transform(HorizontalLanguageActivateBusinessTransactionOuput btOutput)
		{
			HorizontalLanguageActivateResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new HorizontalLanguageActivateResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		/// <summary>
		/// Copies no properties, so Transform yields a message left as constructed.
		/// </summary>
		public static void Fill(HorizontalLanguageActivateResponseMessage dc, HorizontalLanguageActivateBusinessTransactionOuput btOutput)
		{
		}
		#endregion HorizontalLanguageActivate
		#region InitSentenceEditModel
		public static InitSentenceEditModelResponseMessage Transform(InitSentenceEditModelBusinessTransactionOuput btOutput)
		{
			InitSentenceEditModelResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new InitSentenceEditModelResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		/// <summary>
		/// Object-valued members are converted, while paging numbers, the paging style and ids are
		/// assigned directly. Each member is skipped when null. For example, a null StartIndex with
		/// EndIndex 20 leaves dc.StartIndex unchanged and sets dc.EndIndex to 20.
		/// </summary>
		public static void Fill(InitSentenceEditModelResponseMessage dc, InitSentenceEditModelBusinessTransactionOuput btOutput)
		{
			if (btOutput.SentenceToEdit != null)
			{
				dc.SentenceToEdit = Transform(btOutput.SentenceToEdit);
			}
			if (btOutput.MatchingResults != null)
			{
				dc.MatchingResults = Transform(btOutput.MatchingResults);
			}
			if (btOutput.CurrentGroup != null)
			{
				// CurrentGroup, CurrentGroupSentenceList and SelectedFallBackSentence go through
				// the named TransformToCodeAttributeGroup conversion instead of a Transform
				// overload. A change to their types therefore means updating these calls by name.
				dc.CurrentGroup = TransformToCodeAttributeGroup(btOutput.CurrentGroup);
			}
			if (btOutput.CurrentGroupSentenceList != null)
			{
				dc.CurrentGroupSentenceList = TransformToCodeAttributeGroup(btOutput.CurrentGroupSentenceList);
			}
			if (btOutput.SentencesToSave != null)
			{
				dc.SentencesToSave = Transform(btOutput.SentencesToSave);
			}
			// Paging and fallback-paging values pass through unchanged. A null value leaves the
			// message's own value in place instead of clearing it.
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
			// SearchCriteria and FoundSentences are converted separately, so one can be present
			// while the other stays unassigned.
			if (btOutput.SearchCriteria != null)
			{
				dc.SearchCriteria = Transform(btOutput.SearchCriteria);
			}
			if (btOutput.FoundSentences != null)
			{
				dc.FoundSentences = Transform(btOutput.FoundSentences);
			}
			if (btOutput.SelectedFallBackSentence != null)
			{
				dc.SelectedFallBackSentence = TransformToCodeAttributeGroup(btOutput.SelectedFallBackSentence);
			}
			if (btOutput.HorizontalLanguages != null)
			{
				dc.HorizontalLanguages = Transform(btOutput.HorizontalLanguages);
			}
			if (btOutput.SelectedHorizontalLanguageId != null)
			{
				dc.SelectedHorizontalLanguageId = btOutput.SelectedHorizontalLanguageId;
			}
			if (btOutput.SelectFallBackSentencePageNumber != null)
			{
				dc.SelectFallBackSentencePageNumber = btOutput.SelectFallBackSentencePageNumber;
			}
			if (btOutput.SelectFallBackSentenceStartIndex != null)
			{
				dc.SelectFallBackSentenceStartIndex = btOutput.SelectFallBackSentenceStartIndex;
			}
			if (btOutput.SelectFallBackSentenceEndIndex != null)
			{
				dc.SelectFallBackSentenceEndIndex = btOutput.SelectFallBackSentenceEndIndex;
			}
		}
		#endregion InitSentenceEditModel
		#region GetAllSentencesByFallbackSentenceId
		public static GetAllSentencesByFallbackSentenceIdResponseMessage Transform(GetAllSentencesByFallbackSentenceIdBusinessTransactionOuput btOutput)
		{
			GetAllSentencesByFallbackSentenceIdResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new GetAllSentencesByFallbackSentenceIdResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		/// <summary>
		/// Copies QueryResult when present, using the overload matching its type. Otherwise the
		/// message's QueryResult is untouched.
		/// </summary>
		public static void Fill(GetAllSentencesByFallbackSentenceIdResponseMessage dc, GetAllSentencesByFallbackSentenceIdBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}
		#endregion GetAllSentencesByFallbackSentenceId
		#region CUDSentence
		public static CUDSentenceResponseMessage Transform(CUDSentenceBusinessTransactionOuput btOutput)
		{
			CUDSentenceResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new CUDSentenceResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		/// <summary>
		/// Created and updated entities are converted independently. Either may be null while the
		/// other is still copied, so the response can report only creations, only updates, both or
		/// neither.
		/// </summary>
		public static void Fill(CUDSentenceResponseMessage dc, CUDSentenceBusinessTransactionOuput btOutput)
		{
			if (btOutput.CreatedEntities != null)
			{
				dc.CreatedEntities = Transform(btOutput.CreatedEntities);
			}
			if (btOutput.UpdatedEntities != null)
			{
				dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
			}
		}
		#endregion CUDSentence
		#region InitLocalizedSentenceGroupEditModel
		public static InitLocalizedSentenceGroupEditModelResponseMessage Transform(InitLocalizedSentenceGroupEditModelBusinessTransactionOuput btOutput)
		{
			InitLocalizedSentenceGroupEditModelResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new InitLocalizedSentenceGroupEditModelResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		/// <summary>
		/// CurrentLanguage uses TransformToNameAndCodeAttributeGroup and CurrentGroup uses
		/// TransformToCodeAttributeGroup, so the two groups are shaped by different conversions.
		/// The remaining members use Transform overloads or direct assignment, each behind its own
		/// null check.
		/// </summary>
		public static void Fill(InitLocalizedSentenceGroupEditModelResponseMessage dc, InitLocalizedSentenceGroupEditModelBusinessTransactionOuput btOutput)
		{
			if (btOutput.MatchingResults != null)
			{
				dc.MatchingResults = Transform(btOutput.MatchingResults);
			}
			if (btOutput.CurrentLanguage != null)
			{
				dc.CurrentLanguage = TransformToNameAndCodeAttributeGroup(btOutput.CurrentLanguage);
			}
			if (btOutput.CurrentGroup != null)
			{
				dc.CurrentGroup = TransformToCodeAttributeGroup(btOutput.CurrentGroup);
			}
			if (btOutput.HorizontalLanguages != null)
			{
				dc.HorizontalLanguages = Transform(btOutput.HorizontalLanguages);
			}
			if (btOutput.SelectedHorizontalLanguageId != null)
			{
				dc.SelectedHorizontalLanguageId = btOutput.SelectedHorizontalLanguageId;
			}
			if (btOutput.SentenceValuesToSave != null)
			{
				dc.SentenceValuesToSave = Transform(btOutput.SentenceValuesToSave);
			}
		}
		#endregion InitLocalizedSentenceGroupEditModel
		#region InitLanguageDisplayModel
		public static InitLanguageDisplayModelResponseMessage Transform(InitLanguageDisplayModelBusinessTransactionOuput btOutput)
		{
			InitLanguageDisplayModelResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new InitLanguageDisplayModelResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		/// <summary>
		/// LanguageToDisplay goes through TransformToBasicAttributeGroup and FallBackLanguage
		/// through TransformToNameAndCodeAttributeGroup. ImageServletURL is assigned directly when
		/// non-null.
		/// </summary>
		public static void Fill(InitLanguageDisplayModelResponseMessage dc, InitLanguageDisplayModelBusinessTransactionOuput btOutput)
		{
			if (btOutput.LanguageToDisplay != null)
			{
				dc.LanguageToDisplay = TransformToBasicAttributeGroup(btOutput.LanguageToDisplay);
			}
			if (btOutput.FallBackLanguage != null)
			{
				dc.FallBackLanguage = TransformToNameAndCodeAttributeGroup(btOutput.FallBackLanguage);
			}
			if (btOutput.ImageServletURL != null)
			{
				dc.ImageServletURL = btOutput.ImageServletURL;
			}
		}
		#endregion InitLanguageDisplayModel
		#region UpdateMCVFiles
		public static UpdateMCVFilesResponseMessage Transform(UpdateMCVFilesBusinessTransactionOuput btOutput)
		{
			UpdateMCVFilesResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new UpdateMCVFilesResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		public static void Fill(UpdateMCVFilesResponseMessage dc, UpdateMCVFilesBusinessTransactionOuput btOutput)
		{
			// ErrorMessage is copied without a null check, so a null ErrorMessage overwrites
			// whatever dc held. On the fresh message built by Transform, dc.ErrorMessage simply
			// ends up null.
			dc.ErrorMessage = btOutput.ErrorMessage;
		}
		#endregion UpdateMCVFiles
		#region CUDSentenceValue
		public static CUDSentenceValueResponseMessage Transform(CUDSentenceValueBusinessTransactionOuput btOutput)
		{
			CUDSentenceValueResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new CUDSentenceValueResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		/// <summary>
		/// Same rules as the CUDSentence Fill, applied to the sentence-value types: each entity
		/// collection is converted only when present.
		/// </summary>
		public static void Fill(CUDSentenceValueResponseMessage dc, CUDSentenceValueBusinessTransactionOuput btOutput)
		{
			if (btOutput.CreatedEntities != null)
			{
				dc.CreatedEntities = Transform(btOutput.CreatedEntities);
			}
			if (btOutput.UpdatedEntities != null)
			{
				dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
			}
		}
		#endregion CUDSentenceValue
 	}
}

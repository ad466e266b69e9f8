using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Implementation.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using Fenlalio.Translator.Services.Implementation.Core;

namespace Fenlalio.Translator.Services.Implementation.Core
{
	///<summary>
	///Concretne implementacije servisa aplikativnog servisnog sloja u ulozi adaptera.
	///</summary>
	public partial class CoreServiceAdapter: ServiceAdapterBase
	{
//Transformacija
		///<summary>
		///Metoda koja vraca objekat tipa CUDHorizontalLanguageResponseMessage na osnovu informacija o objektu straniBTOutputType.
		///</summary>
		public static CUDHorizontalLanguageResponseMessage Transform(CUDHorizontalLanguageBusinessTransactionOuput btOutput)
		{
			// Every Transform follows the same pattern: a null business output gives a null
			// response, and a non-null one gives a new message filled by the matching Fill
			// overload.
			CUDHorizontalLanguageResponseMessage result = null;
			if (btOutput != null)
			{			
				result = new CUDHorizontalLanguageResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}
		///<summary>
		///Metoda koja popunjava podatke objekta dc na osnovu informacija o objektu btOutput.
		///</summary>
		public static void Fill(CUDHorizontalLanguageResponseMessage dc, CUDHorizontalLanguageBusinessTransactionOuput btOutput)
		{
			// Created and updated entity lists are converted separately and only when present, so
			// a call that only updates leaves CreatedEntities at its default.
			if (btOutput.CreatedEntities != null)
			{				
				dc.CreatedEntities = Transform(btOutput.CreatedEntities);
			}
			if (btOutput.UpdatedEntities != null)
			{				
				dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
			}
		}

		///<summary>
		///Metoda koja vraca objekat tipa ChangeChildrenLanguageStateResponseMessage na osnovu informacija o objektu straniBTOutputType.
		///</summary>
		public static ChangeChildrenLanguageStateResponseMessage Transform(ChangeChildrenLanguageStateBusinessTransactionOuput btOutput)
		{
			ChangeChildrenLanguageStateResponseMessage result = null;
			if (btOutput != null)
			{			
				result = new ChangeChildrenLanguageStateResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}
		///<summary>
		///Metoda koja popunjava podatke objekta dc na osnovu informacija o objektu btOutput.
		///</summary>
		public static void Fill(ChangeChildrenLanguageStateResponseMessage dc, ChangeChildrenLanguageStateBusinessTransactionOuput btOutput)
		{
			// Only the success flag is returned for a child state change; no affected entities are
			// sent back.
			dc.Success = btOutput.Success;
		}

		///<summary>
		///Metoda koja vraca objekat tipa SentenceGroupExportResponseMessage na osnovu informacija o objektu straniBTOutputType.
		///</summary>
		public static SentenceGroupExportResponseMessage Transform(SentenceGroupExportBusinessTransactionOuput btOutput)
		{
			SentenceGroupExportResponseMessage result = null;
			if (btOutput != null)
			{			
				result = new SentenceGroupExportResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}
		///<summary>
		///Metoda koja popunjava podatke objekta dc na osnovu informacija o objektu btOutput.
		///</summary>
		public static void Fill(SentenceGroupExportResponseMessage dc, SentenceGroupExportBusinessTransactionOuput btOutput)
		{
			// Success, document id and info message are copied as they are, with no check that a
			// document id exists when the export failed.
			dc.Success = btOutput.Success;
			dc.DocId = btOutput.DocId;
			dc.InfoMessage = btOutput.InfoMessage;
		}

		///<summary>
		///Metoda koja vraca objekat tipa GetSentenceListByFallbackSentenceIdResponseMessage na osnovu informacija o objektu straniBTOutputType.
		///</summary>
		public static GetSentenceListByFallbackSentenceIdResponseMessage Transform(GetSentenceListByFallbackSentenceIdBusinessTransactionOuput btOutput)
		{
			GetSentenceListByFallbackSentenceIdResponseMessage result = null;
			if (btOutput != null)
			{			
				result = new GetSentenceListByFallbackSentenceIdResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}
		///<summary>
		///Metoda koja popunjava podatke objekta dc na osnovu informacija o objektu btOutput.
		///</summary>
		public static void Fill(GetSentenceListByFallbackSentenceIdResponseMessage dc, GetSentenceListByFallbackSentenceIdBusinessTransactionOuput btOutput)
		{
			// The query result is converted only when present; an absent result leaves the
			// response without one instead of an empty list.
			if (btOutput.QueryResult != null)
			{				
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}

		///<summary>
		///Metoda koja vraca objekat tipa SentenceGroupGetByCodeResponseMessage na osnovu informacija o objektu straniBTOutputType.
		///</summary>
		public static SentenceGroupGetByCodeResponseMessage Transform(SentenceGroupGetByCodeBusinessTransactionOuput btOutput)
		{
			SentenceGroupGetByCodeResponseMessage result = null;
			if (btOutput != null)
			{			
				result = new SentenceGroupGetByCodeResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}
		///<summary>
		///Metoda koja popunjava podatke objekta dc na osnovu informacija o objektu btOutput.
		///</summary>
		public static void Fill(SentenceGroupGetByCodeResponseMessage dc, SentenceGroupGetByCodeBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{				
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}

		///<summary>
		///Metoda koja vraca objekat tipa LanguageDeactivateResponseMessage na osnovu informacija o objektu straniBTOutputType.
		///</summary>
		public static LanguageDeactivateResponseMessage Transform(LanguageDeactivateBusinessTransactionOuput btOutput)
		{
			LanguageDeactivateResponseMessage result = null;
			if (btOutput != null)
			{			
				result = new LanguageDeactivateResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}
		///<summary>
		///Metoda koja popunjava podatke objekta dc na osnovu informacija o objektu btOutput.
		///</summary>
		public static void Fill(LanguageDeactivateResponseMessage dc, LanguageDeactivateBusinessTransactionOuput btOutput)
		{
		}

		///<summary>
		///Metoda koja vraca objekat tipa GetSentenceValueResponseMessage na osnovu informacija o objektu straniBTOutputType.
		///</summary>
		public static GetSentenceValueResponseMessage Transform(GetSentenceValueBusinessTransactionOuput btOutput)
		{
			GetSentenceValueResponseMessage result = null;
			if (btOutput != null)
			{			
				result = new GetSentenceValueResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}
		///<summary>
		///Metoda koja popunjava podatke objekta dc na osnovu informacija o objektu btOutput.
		///</summary>
		public static void Fill(GetSentenceValueResponseMessage dc, GetSentenceValueBusinessTransactionOuput btOutput)
		{
			// Value is passed on without a null check, so a missing value reaches the overload
			// that converts it; whether that yields null depends on that overload.
			dc.Value = Transform(btOutput.Value);
		}

		///<summary>
		///Metoda koja vraca objekat tipa InitLanguageManagementBulkActionModelResponseMessage na osnovu informacija o objektu straniBTOutputType.
		///</summary>
		public static InitLanguageManagementBulkActionModelResponseMessage Transform(InitLanguageManagementBulkActionModelBusinessTransactionOuput btOutput)
		{
			InitLanguageManagementBulkActionModelResponseMessage result = null;
			if (btOutput != null)
			{			
				result = new InitLanguageManagementBulkActionModelResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}
		///<summary>
		///Metoda koja popunjava podatke objekta dc na osnovu informacija o objektu btOutput.
		///</summary>
		public static void Fill(InitLanguageManagementBulkActionModelResponseMessage dc, InitLanguageManagementBulkActionModelBusinessTransactionOuput btOutput)
		{
			if (btOutput.MatchingResult != null)
			{				
				dc.MatchingResult = Transform(btOutput.MatchingResult);
			}
			if (btOutput.SearchCriteria != null)
			{				
				dc.SearchCriteria = Transform(btOutput.SearchCriteria);
			}
			// Optional screen-state values are copied only when the business output carries them,
			// so a null leaves the response message's default value in place; this method never
			// writes an explicit null over it.
			if (btOutput.DisplayAdvancedParams.HasValue)
			{
				dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
			}
			if (btOutput.SearchExecuted.HasValue)
			{
				dc.SearchExecuted = btOutput.SearchExecuted;
			}
			// PageNumber, StartIndex and EndIndex are copied independently, so a response can
			// carry a page number without a matching index range; callers must not assume all
			// three appear together.
			if (btOutput.PageNumber.HasValue)
			{
				dc.PageNumber = btOutput.PageNumber;
			}
			if (btOutput.StartIndex.HasValue)
			{
				dc.StartIndex = btOutput.StartIndex;
			}
			if (btOutput.EndIndex.HasValue)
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
			if (btOutput.SelectedFolder != null)
			{				
				// Folder and state values go through the common adapter, and custom query data
				// goes through the query builder adapter, because those types belong to the shared
				// library rather than to this service.
				dc.SelectedFolder = CommonServiceAdapter.Transform(btOutput.SelectedFolder);
			}
			if (btOutput.BaseStates != null)
			{				
				dc.BaseStates = CommonServiceAdapter.Transform(btOutput.BaseStates);
			}
			if (btOutput.ExtraFolders != null)
			{				
				dc.ExtraFolders = CommonServiceAdapter.Transform(btOutput.ExtraFolders);
			}
			if (btOutput.CustomQueryResult != null)
			{				
				dc.CustomQueryResult = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
			}
			if (btOutput.CustomQueryColumns != null)
			{				
				dc.CustomQueryColumns = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
			}
			if (btOutput.LanguagesSelected != null)
			{				
				// The selected language ids are wrapped in a new data contract list so the service
				// message holds a serializable collection type instead of the business list; an
				// empty list is still wrapped and sent as empty.
				dc.LanguagesSelected = new CustomListDataContract<long>(btOutput.LanguagesSelected);
			}
		}

		///<summary>
		///Metoda koja vraca objekat tipa GetVerticalLanguagesResponseMessage na osnovu informacija o objektu straniBTOutputType.
		///</summary>
		public static GetVerticalLanguagesResponseMessage Transform(GetVerticalLanguagesBusinessTransactionOuput btOutput)
		{
			GetVerticalLanguagesResponseMessage result = null;
			if (btOutput != null)
			{			
				result = new GetVerticalLanguagesResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}
		///<summary>
		///Metoda koja popunjava podatke objekta dc na osnovu informacija o objektu btOutput.
		///</summary>
		public static void Fill(GetVerticalLanguagesResponseMessage dc, GetVerticalLanguagesBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{				
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}

		///<summary>
		///Metoda koja vraca objekat tipa LanguageSearchQueryResponseMessage na osnovu informacija o objektu straniBTOutputType.
		///</summary>
		public static LanguageSearchQueryResponseMessage Transform(LanguageSearchQueryBusinessTransactionOuput btOutput)
		{
			LanguageSearchQueryResponseMessage result = null;
			if (btOutput != null)
			{			
				result = new LanguageSearchQueryResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}
		///<summary>
		///Metoda koja popunjava podatke objekta dc na osnovu informacija o objektu btOutput.
		///</summary>
		public static void Fill(LanguageSearchQueryResponseMessage dc, LanguageSearchQueryBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{				
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}

		///<summary>
		///Metoda koja vraca objekat tipa InitSentenceGroupManagementModelResponseMessage na osnovu informacija o objektu straniBTOutputType.
		///</summary>
		public static InitSentenceGroupManagementModelResponseMessage Transform(InitSentenceGroupManagementModelBusinessTransactionOuput btOutput)
		{
			InitSentenceGroupManagementModelResponseMessage result = null;
			if (btOutput != null)
			{			
				result = new InitSentenceGroupManagementModelResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}
		///<summary>
		///Metoda koja popunjava podatke objekta dc na osnovu informacija o objektu btOutput.
		///</summary>
		public static void Fill(InitSentenceGroupManagementModelResponseMessage dc, InitSentenceGroupManagementModelBusinessTransactionOuput btOutput)
		{
			if (btOutput.MatchingResult != null)
			{				
				dc.MatchingResult = Transform(btOutput.MatchingResult);
			}
			if (btOutput.SearchCriteria != null)
			{				
				dc.SearchCriteria = Transform(btOutput.SearchCriteria);
			}
			// Same rule as the language management model: only flags and paging values that have a
			// value are copied, so a screen opened with no paging keeps the response defaults.
			if (btOutput.DisplayAdvancedParams.HasValue)
			{
				dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
			}
			if (btOutput.SearchExecuted.HasValue)
			{
				dc.SearchExecuted = btOutput.SearchExecuted;
			}
			if (btOutput.PageNumber.HasValue)
			{
				dc.PageNumber = btOutput.PageNumber;
			}
			if (btOutput.StartIndex.HasValue)
			{
				dc.StartIndex = btOutput.StartIndex;
			}
			if (btOutput.EndIndex.HasValue)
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
			if (btOutput.SelectedFolder != null)
			{				
				dc.SelectedFolder = CommonServiceAdapter.Transform(btOutput.SelectedFolder);
			}
			// Unlike the language model, this model sends sentence group types in place of base
			// states and has no selected-language list.
			if (btOutput.SentenceGroupTypes != null)
			{				
				dc.SentenceGroupTypes = Transform(btOutput.SentenceGroupTypes);
			}
			if (btOutput.ExtraFolders != null)
			{				
				dc.ExtraFolders = CommonServiceAdapter.Transform(btOutput.ExtraFolders);
			}
			if (btOutput.CustomQueryResult != null)
			{				
				dc.CustomQueryResult = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
			}
			if (btOutput.CustomQueryColumns != null)
			{				
				dc.CustomQueryColumns = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
			}
		}

		///<summary>
		///Metoda koja vraca objekat tipa GarbageRemovalFromImportedFileResponseMessage na osnovu informacija o objektu straniBTOutputType.
		///</summary>
		public static GarbageRemovalFromImportedFileResponseMessage Transform(GarbageRemovalFromImportedFileBusinessTransactionOuput btOutput)
		{
			GarbageRemovalFromImportedFileResponseMessage result = null;
			if (btOutput != null)
			{			
				result = new GarbageRemovalFromImportedFileResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}
		///<summary>
		///Metoda koja popunjava podatke objekta dc na osnovu informacija o objektu btOutput.
		///</summary>
		public static void Fill(GarbageRemovalFromImportedFileResponseMessage dc, GarbageRemovalFromImportedFileBusinessTransactionOuput btOutput)
		{
			// Error text, info text and the success flag are all copied as they are, so the client
			// decides which one to show; a failed cleanup can still report a count.
			dc.ErrorMessage = btOutput.ErrorMessage;
			dc.InfoMessage = btOutput.InfoMessage;
			dc.Success = btOutput.Success;
			// The count is copied under the property name as spelled on both types; renaming it on
			// one side alone breaks this assignment.
			dc.NumberSentecesToDelete = btOutput.NumberSentecesToDelete;
		}

		///<summary>
		///Metoda koja vraca objekat tipa HorizontalLanguageSearchResponseMessage na osnovu informacija o objektu straniBTOutputType.
		///</summary>
		public static HorizontalLanguageSearchResponseMessage Transform(HorizontalLanguageSearchBusinessTransactionOuput btOutput)
		{
			HorizontalLanguageSearchResponseMessage result = null;
			if (btOutput != null)
			{			
				// The Fill overload for this message type is resolved by the overloaded signature
				// and not shown in this class.
				result = new HorizontalLanguageSearchResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}
    }
}

/*
 * Abstract base that builds the model for the sentence group management screen. ExecuteInternal
 * creates Output, fills default paging when no search parameters were given, loads the sentence
 * group type list, chooses the sort order and selected folder from PerpectiveName, runs the
 * indexed sentence group search and loads the user's extra folders. Defaults are written back into
 * Input, so code that reads Input afterwards sees them. Input must be set before execution.
 */
using System.Xml;
using System.Configuration;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public abstract class InitGroupLanguageManagementModelBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixed name Translator.Core.InitGroupLanguageManagementModel, not billable.
		/// </summary>
		public InitGroupLanguageManagementModelBusinessTransactionGenerated (  
			ApplicationInfo applicationInfo,
			SessionInfo sessionInfo,
			ProcessInfo processInfo) :
			base("Translator.Core.InitGroupLanguageManagementModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public InitGroupLanguageManagementModelBusinessTransactionGenerated(
			string btName, 
			ApplicationInfo applicationInfo,
			SessionInfo sessionInfo,
			ProcessInfo processInfo,
			bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Business Transactions
		/// </summary>
		public InitGroupLanguageManagementModelBusinessTransactionInput Input { get; set; }
		public InitGroupLanguageManagementModelBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Class Methods
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new InitGroupLanguageManagementModelBusinessTransactionOuput();
			// Without parameters the search gets rows 1 to the configured page size; for example,
			// DefaultGridPageSize set to 25 gives StartIdx 1 and EndIdx 25. int.Parse throws if
			// the setting is absent or not an integer.
			if (Input.InitialSearchParameters == null)
			{
				Input.InitialSearchParameters = new SentenceGroupIndexedSearchQueryParameters();
				Input.InitialSearchParameters.StartIdx = 1;
				Input.InitialSearchParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			
			Output.SentenceGroupTypes = Fenlalio.CommonLibrary.Helpers.LovHelper.LoadLov<SentenceGroupTypeEnum>();
			
	// Comparisons are exact and case-sensitive. A null perspective sorts by newest version date
	// without selecting a folder, and this also overrides any OrderParam the caller supplied.
	if (Input.PerpectiveName == null) {
		Input.InitialSearchParameters.OrderParam = SentenceGroupIndexedSearchOrderParamEnum.VersionDateDESC;
	}
        
// The two named perspectives set both the order and a SelectedFolder whose Name, Label and
// FolderCode all equal the perspective name; any other name keeps the caller's OrderParam and
// leaves SelectedFolder null.
if (Input.PerpectiveName == "LastModifiedSentenceGroups") {
			Input.InitialSearchParameters.OrderParam = SentenceGroupIndexedSearchOrderParamEnum.VersionDateDESC;
							
			Output.SelectedFolder = new Fenlalio.CommonLibrary.Entities.Common.Folder();			
			Output.SelectedFolder.Name = "LastModifiedSentenceGroups";
			Output.SelectedFolder.Label = "LastModifiedSentenceGroups";
			Output.SelectedFolder.FolderCode = "LastModifiedSentenceGroups";
		}
        
// All groups sort by code ascending.
if (Input.PerpectiveName == "AllSentenceGroups") {
			Input.InitialSearchParameters.OrderParam = SentenceGroupIndexedSearchOrderParamEnum.CodeASC;
							
			Output.SelectedFolder = new Fenlalio.CommonLibrary.Entities.Common.Folder();			
			Output.SelectedFolder.Name = "AllSentenceGroups";
			Output.SelectedFolder.Label = "AllSentenceGroups";
			Output.SelectedFolder.FolderCode = "AllSentenceGroups";
		}
			// Runs only after paging and OrderParam are settled, so the search uses the final
			// parameters.
			Output.MatchingResult = SentenceGroupGenerated.Repository.SentenceGroupIndexedSearch(Input.InitialSearchParameters);
			// Folders are looked up by the logged user, the current context's login company and
			// the screen code from Input.
			Output.ExtraFolders = Fenlalio.CommonLibrary.Entities.Common.FolderGenerated.Repository.GetFoldersByUserCode(Input.LoggedUserCode, BusinessTransaction.CurrentContext.LoginCompanyCode, Input.ControllerScreenCode);
		}


		/// <summary>
		/// Detail is CreditInfoDetail unless blank, otherwise UniqueId as text; the event name is
		/// Name plus Event.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
				GetCreditParameterization(),
				GetCompanyCode(),
				GetUserCode(),
				Name + "Event",
				Name,
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
}

/*
 * Runs an initial content item search and loads extra folders for the logged user. ExecuteInternal
 * fills in default paging when no parameters were given and decides the sort order from
 * PerpectiveName. For the "All" perspective it also creates an in-memory selected folder. It then
 * searches with the parameters stored on Input and fetches folders by user, company and screen.
 * The remaining output properties stay unset. The abstract generated class holds this logic and
 * the credit reporting, while the concrete subclass only adds constructors, including one that
 * takes context from a parent transaction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class InitContentItemManagementModelBusinessTransactionInputGenerated
    {
		
        public ContentItemSearchQueryParameters InitialSearchParameters { get; set; }
		
        public string PerpectiveName { get; set; }
		
        public string LoggedUserCode { get; set; }
		
        public string ControllerScreenCode { get; set; }
		
        public string ControllerInitActionName { get; set; }
    }

    public class InitContentItemManagementModelBusinessTransactionInput : InitContentItemManagementModelBusinessTransactionInputGenerated
    {
		
    }

    public class InitContentItemManagementModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		
        public CustomList<ContentItemSearchQueryResultSet> MatchingResult { get; set; }
		
        public ContentItemSearchQueryParameters SearchCriteria { get; set; }
		
        public bool? DisplayAdvancedParams { get; set; }
		
        public bool? SearchExecuted { get; set; }
		
        public int? PageNumber { get; set; }
		
        public int? StartIndex { get; set; }
		
        public int? EndIndex { get; set; }
		
        public int? CurrentPagingStyle { get; set; }
		
        public bool? CustomSearchMode { get; set; }
		
        public Folder SelectedFolder { get; set; }
		
        public CustomList<Folder> ExtraFolders { get; set; }
		
        public CustomList<QueryResultRow> CustomQueryResult { get; set; }
		
        public CustomList<QueryResultColumn> CustomQueryColumns { get; set; }
    }

    public class InitContentItemManagementModelBusinessTransactionOuput : InitContentItemManagementModelBusinessTransactionOuputGenerated
    {
		
    }
    

	public abstract class InitContentItemManagementModelBusinessTransactionGenerated : BusinessTransaction
	{
	    public InitContentItemManagementModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.InitContentItemManagementModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public InitContentItemManagementModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        public InitContentItemManagementModelBusinessTransactionInput Input { get; set; }

        public InitContentItemManagementModelBusinessTransactionOuput Output { get; set; }

		#region Main

		protected override void ExecuteInternal()
		{
			// Initialize the return structures
			Output = new InitContentItemManagementModelBusinessTransactionOuput();

            // Fill the search with the required search parameters            
			if (Input.InitialSearchParameters == null)
            {
                // Missing parameters get a first page running from index 1 to the configured grid
                // size, and they are stored back into Input so the later steps and the caller see
                // them.
                Input.InitialSearchParameters = new ContentItemSearchQueryParameters();
                Input.InitialSearchParameters.StartIdx = 1;
                // int.Parse throws ArgumentNullException when the DefaultGridPageSize setting is
                // absent and FormatException when it is not an integer; a value of "50" gives
                // indexes 1 to 50.
                Input.InitialSearchParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            // Order is forced only when there is no perspective or when it is exactly "All". Any
            // other perspective keeps the OrderParam already in the parameters, which for freshly
            // created defaults is whatever ContentItemSearchQueryParameters starts with.
            if (Input.PerpectiveName == null)
            {
                Input.InitialSearchParameters.OrderParam = ContentItemSearchOrderParamEnum.VersionDateDESC;
            }
            else if (Input.PerpectiveName.Equals("All"))
            {
                // string.Equals here is ordinal and case-sensitive, so "all" or "ALL" fall through
                // to the keep-order path and get no folder.
                Input.InitialSearchParameters.OrderParam = ContentItemSearchOrderParamEnum.VersionDateDESC;

                // For the "All" view, a folder object is built in memory with Name, Label and
                // FolderCode all set to "All", instead of being read through Folder.Repository.
                Output.SelectedFolder = new Folder();
                Output.SelectedFolder.Name = "All";
                Output.SelectedFolder.Label = "All";
                Output.SelectedFolder.FolderCode = "All";
            }

			// The search runs only after the order is settled, using the object now stored on
			// Input.
			Output.MatchingResult = ContentItem.Repository.ContentItemSearch(Input.InitialSearchParameters);
			// The folder lookup takes the user code and screen code from Input and the company
			// code from CurrentContext.LoginCompanyCode.
			Output.ExtraFolders = Folder.Repository.GetFoldersByUserCode(Input.LoggedUserCode, CurrentContext.LoginCompanyCode, Input.ControllerScreenCode);
		}

		protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion 
	}
	


	public class InitContentItemManagementModelBusinessTransaction : InitContentItemManagementModelBusinessTransactionGenerated
	{
		public InitContentItemManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		public InitContentItemManagementModelBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		public InitContentItemManagementModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}

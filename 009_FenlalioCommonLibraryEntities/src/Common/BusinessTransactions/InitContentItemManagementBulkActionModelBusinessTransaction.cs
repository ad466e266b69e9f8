/*
 * Runs an initial content item search and returns its rows in MatchingResult. If no search
 * parameters were supplied, ExecuteInternal creates them with a first page sized by the
 * DefaultGridPageSize app setting. It then forces newest-version-first ordering before calling
 * ContentItem.Repository.ContentItemSearch. The perspective, user and screen inputs are not read,
 * and every other output property, including ContentItemsSelected, is left unset. The abstract
 * generated class owns this logic and the credit reporting; the concrete subclass only adds
 * constructors, one of them taking context from a parent transaction.
 */
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class InitContentItemManagementBulkActionModelBusinessTransactionInputGenerated
    {
		
        /// <summary>
        /// When null, ExecuteInternal creates default parameters and stores them back on this
        /// property.
        /// </summary>
        public ContentItemSearchQueryParameters InitialSearchParameters { get; set; }
		
        public string PerpectiveName { get; set; }
		
        public string LoggedUserCode { get; set; }
		
        public string ControllerScreenCode { get; set; }
		
        public string ControllerInitActionName { get; set; }
    }

    public class InitContentItemManagementBulkActionModelBusinessTransactionInput : InitContentItemManagementBulkActionModelBusinessTransactionInputGenerated
    {
		
    }

    public class InitContentItemManagementBulkActionModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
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
		
        /// <summary>
        /// Like SearchCriteria, the paging fields and the folder lists, this stays unset by
        /// ExecuteInternal; only MatchingResult is filled.
        /// </summary>
        public CustomList<long> ContentItemsSelected { get; set; }
    }

    public class InitContentItemManagementBulkActionModelBusinessTransactionOuput : InitContentItemManagementBulkActionModelBusinessTransactionOuputGenerated
    {
		
    }
    

	public abstract class InitContentItemManagementBulkActionModelBusinessTransactionGenerated : BusinessTransaction
	{
	    /// <summary>
	    /// Registered under a fixed name and non-billable, unless the five-argument overload is
	    /// used.
	    /// </summary>
	    public InitContentItemManagementBulkActionModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.InitContentItemManagementBulkActionModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public InitContentItemManagementBulkActionModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        public InitContentItemManagementBulkActionModelBusinessTransactionInput Input { get; set; }

        public InitContentItemManagementBulkActionModelBusinessTransactionOuput Output { get; set; }

		#region Main

		protected override void ExecuteInternal()
		{
			// Initialize the return structures
			Output = new InitContentItemManagementBulkActionModelBusinessTransactionOuput();

            // Fill the search with the required search parameters            
			if (Input.InitialSearchParameters == null)
            {
                // The defaults are written into Input itself, so after execution the caller can
                // read the parameters the search actually used.
                Input.InitialSearchParameters = new ContentItemSearchQueryParameters();
                Input.InitialSearchParameters.StartIdx = 1;
                // int.Parse throws ArgumentNullException if the DefaultGridPageSize setting is
                // missing and FormatException if it is not an integer; with a value of "25", the
                // first search covers indexes 1 to 25.
                Input.InitialSearchParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            // This runs for caller-supplied parameters too, overwriting any order they chose and
            // changing the caller's own object.
            Input.InitialSearchParameters.OrderParam = ContentItemSearchOrderParamEnum.VersionDateDESC;
			// The search receives the same parameters object that Input now holds, with paging and
			// order already settled.
			Output.MatchingResult = ContentItem.Repository.ContentItemSearch(Input.InitialSearchParameters);
		}

		protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion 
	}
	


	public class InitContentItemManagementBulkActionModelBusinessTransaction : InitContentItemManagementBulkActionModelBusinessTransactionGenerated
	{
		public InitContentItemManagementBulkActionModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		public InitContentItemManagementBulkActionModelBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		public InitContentItemManagementBulkActionModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}

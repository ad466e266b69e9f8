/*
 * Loads the first page of an indexed document search for a bulk-action screen. ExecuteInternal
 * fills in default paging when no search parameters are given, forces newest-version-first order,
 * and stores the repository result in MatchingResult. The abstract class carries the transaction
 * name, the Input and Output properties and the credit handling. The concrete class only adds
 * constructors, one of which borrows a parent transaction's context. Input must be set before the
 * transaction executes.
 */
using System.Collections.Generic;
using System.Configuration;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Archive.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract class InitDocumentManagementBulkActionModelBusinessTransactionGenerated : BusinessTransaction
    {
        public InitDocumentManagementBulkActionModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.InitDocumentManagementBulkActionModel", applicationInfo, sessionInfo, processInfo, false)
        { 
            SetEventInfo();
        }

        /// <summary>
        /// Lets callers supply their own name and billable flag instead of the fixed name and false
        /// used by the first constructor.
        /// </summary>
        public InitDocumentManagementBulkActionModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
        { 
            SetEventInfo();
        }


        public InitDocumentManagementBulkActionModelBusinessTransactionInput Input { get; set; }
        public InitDocumentManagementBulkActionModelBusinessTransactionOuput Output { get; set; }
        

        protected override void ExecuteInternal()
        {
            this.Output = new InitDocumentManagementBulkActionModelBusinessTransactionOuput();

            // Default paging applies when the caller sends no parameters. With DefaultGridPageSize
            // set to 20, the search covers rows 1 to 20.
            if (Input.InitialSearchParameters == null)
            {
                Input.InitialSearchParameters = new DocumentIndexedSearchQueryParameters();
                Input.InitialSearchParameters.StartIdx = 1;
                // The setting must exist and hold an integer, otherwise int.Parse throws and the
                // transaction fails.
                Input.InitialSearchParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            // The order is set on every run, so any order the caller supplied is replaced; the
            // change is written into the caller's Input object.
            Input.InitialSearchParameters.OrderParam = DocumentIndexedSearchOrderParamEnum.VersionDateDESC;
            Output.MatchingResult = DocumentGenerated.Repository.DocumentIndexedSearch(Input.InitialSearchParameters);
        }

        #region credit handling
        /// <summary>
        /// Records a credit event named after the transaction with "Event" appended. The detail is
        /// CreditInfoDetail, or the transaction's UniqueId as text when that detail is null, empty
        /// or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
        #endregion
    }

    /// <summary>
    /// Concrete transaction whose behaviour all comes from the base class.
    /// </summary>
    public class InitDocumentManagementBulkActionModelBusinessTransaction : InitDocumentManagementBulkActionModelBusinessTransactionGenerated
    {
        public InitDocumentManagementBulkActionModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo through the base's
        /// fixed-name, non-billable constructor.
        /// </summary>
        public InitDocumentManagementBulkActionModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public InitDocumentManagementBulkActionModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    /// <summary>
    /// InitialSearchParameters drives the search and may be null, in which case ExecuteInternal
    /// replaces it with default paging.
    /// </summary>
    public class InitDocumentManagementBulkActionModelBusinessTransactionInputGenerated
    {
        public DocumentIndexedSearchQueryParameters InitialSearchParameters { get; set; }
        public string PerpectiveName { get; set;}
        public string LoggedUserCode { get; set; }
        public string ControllerScreenCode { get; set; }
        public string ControllerInitActionName { get; set; }
    }

    public class InitDocumentManagementBulkActionModelBusinessTransactionInput : InitDocumentManagementBulkActionModelBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// ExecuteInternal sets only MatchingResult; the paging, folder and custom-query properties
    /// keep their defaults here.
    /// </summary>
    public class InitDocumentManagementBulkActionModelBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public CustomList<DocumentIndexedSearchQueryResultSet> MatchingResult { get; set; }

        public DocumentIndexedSearchQueryParameters SearchCriteria { get; set; }

        public bool? DisplayAdvancedParams { get; set; }

        public bool? SearchExecuted { get; set; }

        public int? PageNumber { get; set; }
        public int? StartIndex { get; set; }
        public int? EndIndex { get; set; }
        public int? CurrentPagingStyle { get; set; }
        public bool? CustomSearchMode { get; set; }

        public Folder SelectedFolder { get; set; }

        public string DocClassificationUIText { get; set; }

        public CustomList<KeyValuePair> DocClassificationUIAutoCompleteDatasource { get; set; }

        public CustomList<Folder> ExtraFolders { get; set; }

        public CustomList<QueryResultRow> CustomQueryResult { get; set; }
        public CustomList<QueryResultColumn> CustomQueryColumns { get; set; }
        public CustomList<DocClassificationEntry> DocClassificationEntries { get; set; }
        
        public CustomList<long> DocumentsSelected { get; set; }
    }

    public class InitDocumentManagementBulkActionModelBusinessTransactionOuput : InitDocumentManagementBulkActionModelBusinessTransactionOuputGenerated
    {
    }
}

/*
 * Builds the initial model for a document management screen: a page of indexed search results plus
 * the folders available to the current user. ExecuteInternal fills in default paging when none is
 * supplied, picks the sort order and a pseudo-folder from the perspective name, and runs the
 * repository search. It then loads the user's folders for the screen code. The abstract class
 * holds this logic along with Input, Output and credit handling, and the concrete class only
 * supplies constructors. The run changes Input in place, including its InitialSearchParameters
 * after defaulting.
 */
using System.Collections.Generic;
using System.Configuration;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Archive.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.AOP;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract class InitDocumentManagementModelBusinessTransactionGenerated : BusinessTransaction
    {
        public InitDocumentManagementModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.InitDocumentManagementModel", applicationInfo, sessionInfo, processInfo, false)
        { 
            SetEventInfo();
        }

        /// <summary>
        /// Lets callers supply their own name and billable flag instead of the fixed name and false
        /// used by the first constructor.
        /// </summary>
        public InitDocumentManagementModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
        { 
            SetEventInfo();
        }


        public InitDocumentManagementModelBusinessTransactionInput Input { get; set; }
        public InitDocumentManagementModelBusinessTransactionOuput Output { get; set; }
        

        protected override void ExecuteInternal()
        {
            this.Output = new InitDocumentManagementModelBusinessTransactionOuput();

            // With DefaultGridPageSize at 25, the default request asks for rows 1 through 25. The
            // setting must parse as an integer or int.Parse throws.
            if (Input.InitialSearchParameters == null)
            {
                Input.InitialSearchParameters = new DocumentIndexedSearchQueryParameters();
                Input.InitialSearchParameters.StartIdx = 1;
                Input.InitialSearchParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            // No perspective means newest version first, with SelectedFolder left null.
            if (Input.PerpectiveName == null)
            {
                Input.InitialSearchParameters.OrderParam = DocumentIndexedSearchOrderParamEnum.VersionDateDESC;
            }
            else
            {
                // Names are compared case-sensitively, so "lastmodified" matches neither branch.
                // An unrecognised name keeps whatever OrderParam the parameters already carry and
                // leaves SelectedFolder null.
                if (Input.PerpectiveName == "LastModified")
                {
                    Input.InitialSearchParameters.OrderParam = DocumentIndexedSearchOrderParamEnum.VersionDateDESC;
                    // A folder built in memory, not loaded from the folder repository, whose Name,
                    // Label and FolderCode all equal the perspective name.
                    Output.SelectedFolder = new Folder();
                    Output.SelectedFolder.Name = "LastModified";
                    Output.SelectedFolder.Label = "LastModified";
                    Output.SelectedFolder.FolderCode = "LastModified";
                }

                if (Input.PerpectiveName == "All")
                {
                    // The "All" perspective sorts by description, descending, instead of by
                    // version date.
                    Input.InitialSearchParameters.OrderParam = DocumentIndexedSearchOrderParamEnum.DescriptionDESC;
                    Output.SelectedFolder = new Folder();
                    Output.SelectedFolder.Name = "All";
                    Output.SelectedFolder.Label = "All";
                    Output.SelectedFolder.FolderCode = "All";
                }

            }

            Output.MatchingResult = DocumentGenerated.Repository.DocumentIndexedSearch(Input.InitialSearchParameters);

            // Runs after the search on every path. Folders are scoped by the current user code,
            // the login company and the caller's ControllerScreenCode.
            Output.ExtraFolders = FolderGenerated.Repository.GetFoldersByUserCode(CurrentContext.GetUserCode(), CurrentContext.LoginCompanyCode, Input.ControllerScreenCode);
        }

        #region credit handling
        /// <summary>
        /// Credits an event named after this transaction with "Event" appended. The detail falls
        /// back to the UniqueId text when CreditInfoDetail is null, empty or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
        #endregion
    }

    public class InitDocumentManagementModelBusinessTransaction : InitDocumentManagementModelBusinessTransactionGenerated
    {
        public InitDocumentManagementModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo through the base's
        /// fixed-name, non-billable constructor.
        /// </summary>
        public InitDocumentManagementModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public InitDocumentManagementModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    /// <summary>
    /// PerpectiveName selects the ordering and SelectedFolder, ControllerScreenCode scopes
    /// ExtraFolders, and InitialSearchParameters may be null.
    /// </summary>
    public class InitDocumentManagementModelBusinessTransactionInputGenerated
    {
        public DocumentIndexedSearchQueryParameters InitialSearchParameters { get; set; }
        public string PerpectiveName { get; set;}
        public string LoggedUserCode { get; set; }
        public string ControllerScreenCode { get; set; }
        public string ControllerInitActionName { get; set; }
    }

    public class InitDocumentManagementModelBusinessTransactionInput : InitDocumentManagementModelBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// ExecuteInternal fills MatchingResult and ExtraFolders, plus SelectedFolder for the two known
    /// perspectives; the other properties keep their defaults here.
    /// </summary>
    public class InitDocumentManagementModelBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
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

    }

    public class InitDocumentManagementModelBusinessTransactionOuput : InitDocumentManagementModelBusinessTransactionOuputGenerated
    {
    }
}

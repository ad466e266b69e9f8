/*
 * Runs the first search for a bulk-action list of batch input processes. ExecuteInternal creates a
 * new Output and gives Input a default first page when the caller sent no search parameters. It
 * then forces newest-version-first ordering and stores the repository's indexed search result in
 * Output.MatchingResult. Because the defaults are written into Input, the caller can read the
 * parameters actually used after execution. The paging, folder and selection members of Output are
 * left unset here, and CreditQueueManagement records a credit event named after the transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using System.Configuration;
using Fenlalio.CommonLibrary.Entities.Batchinput;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
/// <summary>
/// This is the main businnes transaction for InitBatchInputProcessManagementBulkActionModel
/// </summary>
public abstract class InitBatchInputProcessManagementBulkActionModelBusinessTransactionGenerated: BusinessTransaction
{
    /// <summary>
    /// Default name "CommonLibrary.Batchinput.InitBatchInputProcessManagementBulkActionModel",
    /// non-billable; the overload below lets the caller pick name and billing flag.
    /// </summary>
    public InitBatchInputProcessManagementBulkActionModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Batchinput.InitBatchInputProcessManagementBulkActionModel", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo();}

    public InitBatchInputProcessManagementBulkActionModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }


    /// <summary>
    /// Input is the main input parameter of the transaction event
    /// </summary>
    public InitBatchInputProcessManagementBulkActionModelBusinessTransactionInput Input { get; set; }

    /// <summary>
    /// Output is the result of the executed transaction
    /// </summary>
    public InitBatchInputProcessManagementBulkActionModelBusinessTransactionOuput Output { get; set; }

    protected override void ExecuteInternal()
    {
        Output = new InitBatchInputProcessManagementBulkActionModelBusinessTransactionOuput();

        // Input itself must be non-null; only its search parameters get a default.
        if (Input.InitialSearchParameters == null)
        {
            Input.InitialSearchParameters = new BatchInputProcessIndexedSearchQueryParameters();
            Input.InitialSearchParameters.StartIdx = 1;
            // Page size comes from the DefaultGridPageSize app setting, so with "20" the first
            // request uses StartIdx 1 and EndIdx 20. A missing or non-numeric setting makes
            // int.Parse throw and the transaction fails.
            Input.InitialSearchParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }

        // Set unconditionally, so any order the caller put in supplied parameters is overridden.
        Input.InitialSearchParameters.OrderParam = BatchInputProcessIndexedSearchOrderParamEnum.VersionDateDESC;
        Output.MatchingResult = BatchInputProcessGenerated.Repository.BatchInputProcessIndexedSearch(Input.InitialSearchParameters);
    }

/// <summary>
/// Credit management for the business transaction execution
/// </summary>
    protected override void CreditQueueManagement()
    {
       // Event name is the transaction name plus "Event"; the detail falls back to UniqueId when
       // CreditInfoDetail is null, empty or whitespace.
       Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event",
            this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
    }

}

/// <summary>
/// This is the main businnes transaction for InitBatchInputProcessManagementBulkActionModel
/// </summary>
public class InitBatchInputProcessManagementBulkActionModelBusinessTransaction : InitBatchInputProcessManagementBulkActionModelBusinessTransactionGenerated
{
    public InitBatchInputProcessManagementBulkActionModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo();}

    /// <summary>
    /// Reuses the parent's application, session and process info so the search runs in the parent's
    /// context.
    /// </summary>
    public InitBatchInputProcessManagementBulkActionModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo();}

    public InitBatchInputProcessManagementBulkActionModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
}
}

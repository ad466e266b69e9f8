using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using System.Configuration;
using Fenlalio.CommonLibrary.Entities.Batchinput;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
/// <summary>
/// This is the main businnes transaction for InitBatchInputProcessManagementModel
/// </summary>
public abstract class InitBatchInputProcessManagementModelBusinessTransactionGenerated: BusinessTransaction
{
    /// <summary>
    /// This name is the credit action name, and the credit event name is this name plus "Event".
    /// </summary>
    public InitBatchInputProcessManagementModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Batchinput.InitBatchInputProcessManagementModel", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo();}

    public InitBatchInputProcessManagementModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }


    /// <summary>
    /// Input is the main input parameter of the transaction event
    /// </summary>
    public InitBatchInputProcessManagementModelBusinessTransactionInput Input { get; set; }

    /// <summary>
    /// Output is the result of the executed transaction
    /// </summary>
    public InitBatchInputProcessManagementModelBusinessTransactionOuput Output { get; set; }

    protected override void ExecuteInternal()
    {
        Output = new InitBatchInputProcessManagementModelBusinessTransactionOuput();

        // Default paging runs from row 1 to DefaultGridPageSize, so a page size of 25 gives
        // StartIdx 1 and EndIdx 25. int.Parse throws if the setting is absent or not numeric.
        if (Input.InitialSearchParameters == null)
        {
            Input.InitialSearchParameters = new BatchInputProcessIndexedSearchQueryParameters();
            Input.InitialSearchParameters.StartIdx = 1;
            Input.InitialSearchParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }

        // Without a perspective the list is ordered newest version first and SelectedFolder stays
        // null.
        if (Input.PerpectiveName == null)
        {
            Input.InitialSearchParameters.OrderParam = BatchInputProcessIndexedSearchOrderParamEnum.VersionDateDESC;
        }
        else  //// If input.PerpectiveName is not null, check whether is a Folder (LastModified or All) or a Saved Query Row
        {
            //// Check whether the input PerpectiveName is the Folder LastModified.  If yes set the corresponding OrderByParam and the SelectedFolder properties
            if(Equals(Input.PerpectiveName, "LastModified"))
            {
                // The matches are exact and case-sensitive. Any other perspective name keeps the
                // caller's OrderParam, which may be unset, and leaves SelectedFolder null.
                Input.InitialSearchParameters.OrderParam = BatchInputProcessIndexedSearchOrderParamEnum.VersionDateDESC;
                Output.SelectedFolder = new Folder();
                Output.SelectedFolder.Name = "LastModified";
                Output.SelectedFolder.Label = "LastModified";
                Output.SelectedFolder.FolderCode = "LastModified";
            }

             //// Check whether the input PerpectiveName is the Folder All.  If yes set the corresponding OrderByParam and the SelectedFolder properties
            if(Equals(Input.PerpectiveName, "All"))
            {
                // The "All" folder is ordered by name, ascending.
                Input.InitialSearchParameters.OrderParam = BatchInputProcessIndexedSearchOrderParamEnum.NameASC;
                Output.SelectedFolder = new Folder();
                Output.SelectedFolder.Name = "All";
                Output.SelectedFolder.Label = "All";
                Output.SelectedFolder.FolderCode = "All";
            }
        }

        // The search runs after the folder choice because that choice sets OrderParam.
        Output.MatchingResult = BatchInputProcessGenerated.Repository.BatchInputProcessIndexedSearch(Input.InitialSearchParameters);
        // User folders are scoped by the logged user, the login company of the current context,
        // and the screen code. They are loaded on every call, whatever the perspective.
        Output.ExtraFolders = FolderGenerated.Repository.GetFoldersByUserCode(Input.LoggedUserCode, BusinessTransaction.CurrentContext.LoginCompanyCode, Input.ControllerScreenCode);
    }

/// <summary>
/// Credit management for the business transaction execution
/// </summary>
    protected override void CreditQueueManagement()
    {
       Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event",
            this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
    }

}

/// <summary>
/// This is the main businnes transaction for InitBatchInputProcessManagementModel
/// </summary>
public class InitBatchInputProcessManagementModelBusinessTransaction : InitBatchInputProcessManagementModelBusinessTransactionGenerated
{
    public InitBatchInputProcessManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo();}

    public InitBatchInputProcessManagementModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo();}

    public InitBatchInputProcessManagementModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
}
}

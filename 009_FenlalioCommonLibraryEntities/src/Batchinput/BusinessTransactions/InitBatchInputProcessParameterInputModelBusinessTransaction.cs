/*
 * Loads the parameter list of one batch input process for a parameter-entry screen.
 * ExecuteInternal creates a new Output and fills Output.Parameters from the repository query keyed
 * by Input.BatchInputId, with no other checks or defaults. CreditQueueManagement records a credit
 * event named after the transaction, and the concrete subclass adds only constructors.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Batchinput;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
/// <summary>
/// This is the main businnes transaction for InitBatchInputProcessParameterInputModel
/// </summary>
public abstract class InitBatchInputProcessParameterInputModelBusinessTransactionGenerated: BusinessTransaction
{
    /// <summary>
    /// Default name "CommonLibrary.Batchinput.InitBatchInputProcessParameterInputModel",
    /// non-billable; the overload below lets the caller pick name and billing flag.
    /// </summary>
    public InitBatchInputProcessParameterInputModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Batchinput.InitBatchInputProcessParameterInputModel", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo();}

    public InitBatchInputProcessParameterInputModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }


    /// <summary>
    /// Input is the main input parameter of the transaction event
    /// </summary>
    public InitBatchInputProcessParameterInputModelBusinessTransactionInput Input { get; set; }

    /// <summary>
    /// Output is the result of the executed transaction
    /// </summary>
    public InitBatchInputProcessParameterInputModelBusinessTransactionOuput Output { get; set; }

    /// <summary>
    /// Input must be set before execution. BatchInputId is a non-nullable long, so an input whose
    /// id was never assigned queries with 0.
    /// </summary>
    protected override void ExecuteInternal()
    {
        Output = new InitBatchInputProcessParameterInputModelBusinessTransactionOuput();
        Output.Parameters = BatchInputProcessParameterGenerated.Repository.ByBatchInputProcessParameters(Input.BatchInputId);
    }

/// <summary>
/// Credit management for the business transaction execution
/// </summary>
    protected override void CreditQueueManagement()
    {
       // Event name is the transaction name plus "Event"; the detail is CreditInfoDetail, or
       // UniqueId as a string when that is null, empty or whitespace.
       Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event",
            this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
    }

}

/// <summary>
/// This is the main businnes transaction for InitBatchInputProcessParameterInputModel
/// </summary>
public class InitBatchInputProcessParameterInputModelBusinessTransaction : InitBatchInputProcessParameterInputModelBusinessTransactionGenerated
{
    /// <summary>
    /// SetEventInfo is called here and again by the base constructor it chains to.
    /// </summary>
    public InitBatchInputProcessParameterInputModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo();}

    /// <summary>
    /// Reuses the parent's application, session and process info so this transaction runs in the
    /// same context as the parent.
    /// </summary>
    public InitBatchInputProcessParameterInputModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo();}

    public InitBatchInputProcessParameterInputModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
}
}

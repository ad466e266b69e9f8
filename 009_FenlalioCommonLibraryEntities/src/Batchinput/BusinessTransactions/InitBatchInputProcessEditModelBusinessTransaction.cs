/*
 * Loads a batch input process and its attached file document so an edit screen can be filled.
 * ExecuteInternal builds a fresh Output. Only when Input carries a process id does it read the
 * process by id and then read the document by that process's BatchInputFileId. With no id, both
 * Output values stay null. CreditQueueManagement records a credit event under the transaction
 * name, and the concrete subclass adds only constructors.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Batchinput;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
/// <summary>
/// This is the main businnes transaction for InitBatchInputProcessEditModel
/// </summary>
public abstract class InitBatchInputProcessEditModelBusinessTransactionGenerated: BusinessTransaction
{
    /// <summary>
    /// Fixes the transaction name and marks it non-billable; the overload below lets the caller
    /// choose both.
    /// </summary>
    public InitBatchInputProcessEditModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Batchinput.InitBatchInputProcessEditModel", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo();}

    public InitBatchInputProcessEditModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }


    /// <summary>
    /// Input is the main input parameter of the transaction event
    /// </summary>
    public InitBatchInputProcessEditModelBusinessTransactionInput Input { get; set; }

    /// <summary>
    /// Output is the result of the executed transaction
    /// </summary>
    public InitBatchInputProcessEditModelBusinessTransactionOuput Output { get; set; }

    /// <summary>
    /// Input must be assigned before execution, since it is read here without a null check.
    /// </summary>
    protected override void ExecuteInternal()
    {
        Output = new InitBatchInputProcessEditModelBusinessTransactionOuput();
        if(Input.BatchInputProcessId != null)
        {
            // The process is read first because the document id comes from its BatchInputFileId;
            // the cast to long is sound because the id was checked for null just above.
            Output.BatchInputProcess = BatchInputProcessGenerated.Repository.GetById((long)Input.BatchInputProcessId);
            Output.BatchInputFile = DocumentGenerated.Repository.GetById(Output.BatchInputProcess.BatchInputFileId);
        }
    }

/// <summary>
/// Credit management for the business transaction execution
/// </summary>
    protected override void CreditQueueManagement()
    {
       // With the default name the event is
       // "CommonLibrary.Batchinput.InitBatchInputProcessEditModelEvent"; a null, empty or
       // whitespace CreditInfoDetail is replaced by the transaction's UniqueId as a string.
       Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event",
            this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
    }

}

/// <summary>
/// This is the main businnes transaction for InitBatchInputProcessEditModel
/// </summary>
public class InitBatchInputProcessEditModelBusinessTransaction : InitBatchInputProcessEditModelBusinessTransactionGenerated
{
    public InitBatchInputProcessEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo();}

    /// <summary>
    /// Copies application, session and process info from the parent, so this transaction runs in
    /// the same context under its own default name.
    /// </summary>
    public InitBatchInputProcessEditModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo();}

    public InitBatchInputProcessEditModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
}
}

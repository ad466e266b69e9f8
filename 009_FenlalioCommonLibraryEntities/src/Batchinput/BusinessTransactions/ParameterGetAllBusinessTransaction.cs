using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Batchinput;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
/// <summary>
/// This is the main businnes transaction for ParameterGetAll
/// </summary>
public abstract class ParameterGetAllBusinessTransactionGenerated: BusinessTransaction
{
    /// <summary>
    /// Credits for this read are recorded under this name, with "Event" appended for the event
    /// name.
    /// </summary>
    public ParameterGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Batchinput.ParameterGetAll", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo();}

    public ParameterGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }


    /// <summary>
    /// Input is the main input parameter of the transaction event
    /// </summary>
    public ParameterGetAllBusinessTransactionInput Input { get; set; }

    /// <summary>
    /// Output is the result of the executed transaction
    /// </summary>
    public ParameterGetAllBusinessTransactionOuput Output { get; set; }


    /// <summary>
    /// All parameters are returned without filtering or paging, so the result grows with the table.
    /// </summary>
    protected override void ExecuteInternal()
    {
        Output = new ParameterGetAllBusinessTransactionOuput();
        // GetAuditFields passes through unchanged, including null, to the repository.
        Output.QueryResult = ParameterGenerated.Repository.GetAll(Input.GetAuditFields);
    }

/// <summary>
/// Credit management for the business transaction execution
/// </summary>
    protected override void CreditQueueManagement()
    {
       // CreditInfoDetail is used only when it is not blank. Otherwise this run's UniqueId is
       // recorded.
       Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event",
            this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
    }

}

/// <summary>
/// This is the main businnes transaction for ParameterGetAll
/// </summary>
public class ParameterGetAllBusinessTransaction : ParameterGetAllBusinessTransactionGenerated
{
    public ParameterGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo();}

    public ParameterGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo();}

    public ParameterGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
}
}

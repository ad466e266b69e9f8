using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Batchinput;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
/// <summary>
/// This is the main businnes transaction for ParameterGetById
/// </summary>
public abstract class ParameterGetByIdBusinessTransactionGenerated: BusinessTransaction
{
    /// <summary>
    /// This name identifies the transaction in credit records and produces the event name
    /// "…ParameterGetByIdEvent".
    /// </summary>
    public ParameterGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Batchinput.ParameterGetById", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo();}

    public ParameterGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }


    /// <summary>
    /// Input is the main input parameter of the transaction event
    /// </summary>
    public ParameterGetByIdBusinessTransactionInput Input { get; set; }

    /// <summary>
    /// Output is the result of the executed transaction
    /// </summary>
    public ParameterGetByIdBusinessTransactionOuput Output { get; set; }


    /// <summary>
    /// Output is recreated on each execution. QueryResult receives whatever the repository returns
    /// for the id.
    /// </summary>
    protected override void ExecuteInternal()
    {
        Output = new ParameterGetByIdBusinessTransactionOuput();
        // An unset Id is 0 because the property is not nullable.
        Output.QueryResult = ParameterGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
    }

/// <summary>
/// Credit management for the business transaction execution
/// </summary>
    protected override void CreditQueueManagement()
    {
       // A blank CreditInfoDetail is replaced by UniqueId, so each credit entry has a detail
       // value.
       Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event",
            this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
    }

}

/// <summary>
/// This is the main businnes transaction for ParameterGetById
/// </summary>
public class ParameterGetByIdBusinessTransaction : ParameterGetByIdBusinessTransactionGenerated
{
    public ParameterGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo();}

    public ParameterGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo();}

    public ParameterGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
}
}

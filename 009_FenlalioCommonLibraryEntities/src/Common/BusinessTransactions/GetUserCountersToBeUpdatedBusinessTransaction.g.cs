using System;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
public class GetUserCountersToBeUpdatedBusinessTransactionInputGenerated
{    
    public string UserCode { get; set; }
    public string CompanyCode { get; set; }
    public Int32 UpdateIntervalInMinutes { get; set; }
    public IntListDataRecord CounterTypes { get; set; }
}

public class GetUserCountersToBeUpdatedBusinessTransactionInput : GetUserCountersToBeUpdatedBusinessTransactionInputGenerated
{
}

public class GetUserCountersToBeUpdatedBusinessTransactionOuputGenerated :  BusinessTransactionOutput
{
    public GetUserCountersToBeUpdatedQueryResultSet QueryResult { get; set; }    
}

public class GetUserCountersToBeUpdatedBusinessTransactionOuput : GetUserCountersToBeUpdatedBusinessTransactionOuputGenerated
{
}


/// <summary>
/// Business Transaction: {GetUserCountersToBeUpdated}
/// </summary>
public abstract class GetUserCountersToBeUpdatedBusinessTransactionGenerated : BusinessTransaction
{
    public GetUserCountersToBeUpdatedBusinessTransactionGenerated(ApplicationInfo applicationInfo
    , SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Common.GetUserCountersToBeUpdated", applicationInfo, sessionInfo, processInfo, false)
    {
        SetEventInfo();
    }
    
    public GetUserCountersToBeUpdatedBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }

    public GetUserCountersToBeUpdatedBusinessTransactionInput Input { get; set; }
    public GetUserCountersToBeUpdatedBusinessTransactionOuput Output { get; set; }

    protected override void ExecuteInternal()
    {
        Output = new GetUserCountersToBeUpdatedBusinessTransactionOuput();
	
        Output.QueryResult = UserCounterGenerated.Repository.GetUserCountersToBeUpdated(Input.UserCode, Input.CompanyCode, Input.UpdateIntervalInMinutes, Input.CounterTypes);
    }
    
    override protected void CreditQueueManagement()
    {
        EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
    }
}
//-----------------------------------------------------------------------------
// ***** USER CODE ADDED BELOW *****
//-----------------------------------------------------------------------------
public class GetUserCountersToBeUpdatedBusinessTransaction : GetUserCountersToBeUpdatedBusinessTransactionGenerated 
{
    public GetUserCountersToBeUpdatedBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
    {        
        SetEventInfo();
    }

    public GetUserCountersToBeUpdatedBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
        SetEventInfo();
    }

    public GetUserCountersToBeUpdatedBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }    
}
}

using System;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
public class GetUserCountersBusinessTransactionInputGenerated
{    
    public string UserCode { get; set; }
    public string CompanyCode { get; set; }
    public IntListDataRecord CounterTypes { get; set; }
    public Boolean? GetAuditFields { get; set; }
}

public class GetUserCountersBusinessTransactionInput : GetUserCountersBusinessTransactionInputGenerated
{
}

public class GetUserCountersBusinessTransactionOuputGenerated :  BusinessTransactionOutput
{
    public CustomList<UserCounter> QueryResult { get; set; }    
}

public class GetUserCountersBusinessTransactionOuput : GetUserCountersBusinessTransactionOuputGenerated
{
}


/// <summary>
/// Business Transaction: {GetUserCounters}
/// </summary>
public abstract class GetUserCountersBusinessTransactionGenerated : BusinessTransaction
{
    public GetUserCountersBusinessTransactionGenerated(ApplicationInfo applicationInfo
    , SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Common.GetUserCounters", applicationInfo, sessionInfo, processInfo, false)
    {
        SetEventInfo();
    }
    
    public GetUserCountersBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }

    public GetUserCountersBusinessTransactionInput Input { get; set; }
    public GetUserCountersBusinessTransactionOuput Output { get; set; }

    protected override void ExecuteInternal()
    {
        Output = new GetUserCountersBusinessTransactionOuput();
	
        Output.QueryResult = UserCounterGenerated.Repository.GetUserCounters(Input.UserCode, Input.CompanyCode, Input.CounterTypes, Input.GetAuditFields);
    }
    
    override protected void CreditQueueManagement()
    {
        EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
    }
}
//-----------------------------------------------------------------------------
// ***** USER CODE ADDED BELOW *****
//-----------------------------------------------------------------------------
public class GetUserCountersBusinessTransaction : GetUserCountersBusinessTransactionGenerated 
{
    public GetUserCountersBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
    {        
        SetEventInfo();
    }

    public GetUserCountersBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
        SetEventInfo();
    }

    public GetUserCountersBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }    
}
}

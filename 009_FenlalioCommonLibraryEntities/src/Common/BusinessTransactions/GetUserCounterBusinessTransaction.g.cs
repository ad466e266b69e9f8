using System;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
public class GetUserCounterBusinessTransactionInputGenerated
{    
    public string UserCode { get; set; }
    public string CompanyCode { get; set; }
    public Int32 CounterType { get; set; }
    public Boolean? GetAuditFields { get; set; }
}

public class GetUserCounterBusinessTransactionInput : GetUserCounterBusinessTransactionInputGenerated
{
}

public class GetUserCounterBusinessTransactionOuputGenerated :  BusinessTransactionOutput
{
    public UserCounter QueryResult { get; set; }    
}

public class GetUserCounterBusinessTransactionOuput : GetUserCounterBusinessTransactionOuputGenerated
{
}


/// <summary>
/// Business Transaction: {GetUserCounter}
/// </summary>
public abstract class GetUserCounterBusinessTransactionGenerated : BusinessTransaction
{
    public GetUserCounterBusinessTransactionGenerated(ApplicationInfo applicationInfo
    , SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(Constants.BusinessTransactions.GetUserCounter, applicationInfo, sessionInfo, processInfo, false)
    {
        SetEventInfo();
    }
    
    public GetUserCounterBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }

    public GetUserCounterBusinessTransactionInput Input { get; set; }
    public GetUserCounterBusinessTransactionOuput Output { get; set; }

    protected override void ExecuteInternal()
    {
        Output = new GetUserCounterBusinessTransactionOuput();
	
        Output.QueryResult = UserCounterGenerated.Repository.GetUserCounter(Input.UserCode, Input.CompanyCode, Input.CounterType, Input.GetAuditFields);
    }
    
    override protected void CreditQueueManagement()
    {
        EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
    }
}
//-----------------------------------------------------------------------------
// ***** USER CODE ADDED BELOW *****
//-----------------------------------------------------------------------------
public class GetUserCounterBusinessTransaction : GetUserCounterBusinessTransactionGenerated 
{
    public GetUserCounterBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
    {        
        SetEventInfo();
    }

    public GetUserCounterBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
        SetEventInfo();
    }

    public GetUserCounterBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }    
}
}

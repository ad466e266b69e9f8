using System;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
public class GlobalViewGetAllBusinessTransactionInputGenerated
{    
    public Boolean? GetAuditFields { get; set; }
}

public class GlobalViewGetAllBusinessTransactionInput : GlobalViewGetAllBusinessTransactionInputGenerated
{
}

public class GlobalViewGetAllBusinessTransactionOuputGenerated :  BusinessTransactionOutput
{
    public CustomList<GlobalView> QueryResult { get; set; }    
}

public class GlobalViewGetAllBusinessTransactionOuput : GlobalViewGetAllBusinessTransactionOuputGenerated
{
}


/// <summary>
/// Business Transaction: {GlobalViewGetAll}
/// </summary>
public abstract class GlobalViewGetAllBusinessTransactionGenerated : BusinessTransaction
{
    public GlobalViewGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo
    , SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Common.GlobalViewGetAll", applicationInfo, sessionInfo, processInfo, false)
    {
        SetEventInfo();
    }
    
    public GlobalViewGetAllBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }

    public GlobalViewGetAllBusinessTransactionInput Input { get; set; }
    public GlobalViewGetAllBusinessTransactionOuput Output { get; set; }

    protected override void ExecuteInternal()
    {
        Output = new GlobalViewGetAllBusinessTransactionOuput();
	
        Output.QueryResult = GlobalViewGenerated.Repository.GetAll(Input.GetAuditFields);
    }
    
    override protected void CreditQueueManagement()
    {
        EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
    }
}
//-----------------------------------------------------------------------------
// ***** USER CODE ADDED BELOW *****
//-----------------------------------------------------------------------------
public class GlobalViewGetAllBusinessTransaction : GlobalViewGetAllBusinessTransactionGenerated 
{
    public GlobalViewGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
    {        
        SetEventInfo();
    }

    public GlobalViewGetAllBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
        SetEventInfo();
    }

    public GlobalViewGetAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }    
}
}

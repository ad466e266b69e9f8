using System;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
public class GlobalViewGetByIdBusinessTransactionInputGenerated
{    
    public Int64 Id { get; set; }
    public Boolean? GetAuditFields { get; set; }
}

public class GlobalViewGetByIdBusinessTransactionInput : GlobalViewGetByIdBusinessTransactionInputGenerated
{
}

public class GlobalViewGetByIdBusinessTransactionOuputGenerated :  BusinessTransactionOutput
{
    public GlobalView QueryResult { get; set; }    
}

public class GlobalViewGetByIdBusinessTransactionOuput : GlobalViewGetByIdBusinessTransactionOuputGenerated
{
}


/// <summary>
/// Business Transaction: {GlobalViewGetById}
/// </summary>
public abstract class GlobalViewGetByIdBusinessTransactionGenerated : BusinessTransaction
{
    public GlobalViewGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo
    , SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Common.GlobalViewGetById", applicationInfo, sessionInfo, processInfo, false)
    {
        SetEventInfo();
    }
    
    public GlobalViewGetByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }

    public GlobalViewGetByIdBusinessTransactionInput Input { get; set; }
    public GlobalViewGetByIdBusinessTransactionOuput Output { get; set; }

    protected override void ExecuteInternal()
    {
        Output = new GlobalViewGetByIdBusinessTransactionOuput();
	
        Output.QueryResult = GlobalViewGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
    }
    
    override protected void CreditQueueManagement()
    {
        EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
    }
}
//-----------------------------------------------------------------------------
// ***** USER CODE ADDED BELOW *****
//-----------------------------------------------------------------------------
public class GlobalViewGetByIdBusinessTransaction : GlobalViewGetByIdBusinessTransactionGenerated 
{
    public GlobalViewGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
    {        
        SetEventInfo();
    }

    public GlobalViewGetByIdBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
        SetEventInfo();
    }

    public GlobalViewGetByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }    
}
}

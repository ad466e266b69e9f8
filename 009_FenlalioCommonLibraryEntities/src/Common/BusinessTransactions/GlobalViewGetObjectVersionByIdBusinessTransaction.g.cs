using System;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
public class GlobalViewGetObjectVersionByIdBusinessTransactionInputGenerated
{    
    public Int64 Id { get; set; }
}

public class GlobalViewGetObjectVersionByIdBusinessTransactionInput : GlobalViewGetObjectVersionByIdBusinessTransactionInputGenerated
{
}

public class GlobalViewGetObjectVersionByIdBusinessTransactionOuputGenerated :  BusinessTransactionOutput
{
    public GlobalViewObjectVersion QueryResult { get; set; }    
}

public class GlobalViewGetObjectVersionByIdBusinessTransactionOuput : GlobalViewGetObjectVersionByIdBusinessTransactionOuputGenerated
{
}


/// <summary>
/// Business Transaction: {GlobalViewGetObjectVersionById}
/// </summary>
public abstract class GlobalViewGetObjectVersionByIdBusinessTransactionGenerated : BusinessTransaction
{
    public GlobalViewGetObjectVersionByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo
    , SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Common.GlobalViewGetObjectVersionById", applicationInfo, sessionInfo, processInfo, false)
    {
        SetEventInfo();
    }
    
    public GlobalViewGetObjectVersionByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }

    public GlobalViewGetObjectVersionByIdBusinessTransactionInput Input { get; set; }
    public GlobalViewGetObjectVersionByIdBusinessTransactionOuput Output { get; set; }

    protected override void ExecuteInternal()
    {
        Output = new GlobalViewGetObjectVersionByIdBusinessTransactionOuput();
	
        Output.QueryResult = GlobalViewGenerated.Repository.GetObjectVersionById(Input.Id);
    }
    
    override protected void CreditQueueManagement()
    {
        EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
    }
}
//-----------------------------------------------------------------------------
// ***** USER CODE ADDED BELOW *****
//-----------------------------------------------------------------------------
public class GlobalViewGetObjectVersionByIdBusinessTransaction : GlobalViewGetObjectVersionByIdBusinessTransactionGenerated 
{
    public GlobalViewGetObjectVersionByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
    {        
        SetEventInfo();
    }

    public GlobalViewGetObjectVersionByIdBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
        SetEventInfo();
    }

    public GlobalViewGetObjectVersionByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }    
}
}

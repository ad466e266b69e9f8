using System;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
public class GlobalViewSearchBusinessTransactionInputGenerated
{    
    public GlobalViewSearchQueryParameters QueryParameters { get; set; }
}

public class GlobalViewSearchBusinessTransactionInput : GlobalViewSearchBusinessTransactionInputGenerated
{
}

public class GlobalViewSearchBusinessTransactionOuputGenerated :  BusinessTransactionOutput
{
    public CustomList<GlobalViewSearchQueryResultSet> QueryResult { get; set; }    
}

public class GlobalViewSearchBusinessTransactionOuput : GlobalViewSearchBusinessTransactionOuputGenerated
{
}


/// <summary>
/// Business Transaction: {GlobalViewSearch}
/// </summary>
public abstract class GlobalViewSearchBusinessTransactionGenerated : BusinessTransaction
{
    public GlobalViewSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo
    , SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Common.GlobalViewSearch", applicationInfo, sessionInfo, processInfo, false)
    {
        SetEventInfo();
    }
    
    public GlobalViewSearchBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }

    public GlobalViewSearchBusinessTransactionInput Input { get; set; }
    public GlobalViewSearchBusinessTransactionOuput Output { get; set; }

    protected override void ExecuteInternal()
    {
        Output = new GlobalViewSearchBusinessTransactionOuput();
	
        Output.QueryResult = GlobalViewGenerated.Repository.GlobalViewSearch( Input.QueryParameters);
    }
    
    override protected void CreditQueueManagement()
    {
        EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
    }
}
//-----------------------------------------------------------------------------
// ***** USER CODE ADDED BELOW *****
//-----------------------------------------------------------------------------
public class GlobalViewSearchBusinessTransaction : GlobalViewSearchBusinessTransactionGenerated 
{
    public GlobalViewSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
    {        
        SetEventInfo();
    }

    public GlobalViewSearchBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
        SetEventInfo();
    }

    public GlobalViewSearchBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }    
}
}

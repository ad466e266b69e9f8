using System;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
public class GlobalViewListSearchBusinessTransactionInputGenerated
{    
    public GlobalViewListSearchQueryParameters QueryParameters { get; set; }
}

public class GlobalViewListSearchBusinessTransactionInput : GlobalViewListSearchBusinessTransactionInputGenerated
{
}

public class GlobalViewListSearchBusinessTransactionOuputGenerated :  BusinessTransactionOutput
{
    public CustomList<GlobalViewListSearchQueryResultSet> QueryResult { get; set; }    
}

public class GlobalViewListSearchBusinessTransactionOuput : GlobalViewListSearchBusinessTransactionOuputGenerated
{
}


/// <summary>
/// Business Transaction: {GlobalViewListSearch}
/// </summary>
public abstract class GlobalViewListSearchBusinessTransactionGenerated : BusinessTransaction
{
    public GlobalViewListSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo
    , SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Common.GlobalViewListSearch", applicationInfo, sessionInfo, processInfo, false)
    {
        SetEventInfo();
    }
    
    public GlobalViewListSearchBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }

    public GlobalViewListSearchBusinessTransactionInput Input { get; set; }
    public GlobalViewListSearchBusinessTransactionOuput Output { get; set; }

    protected override void ExecuteInternal()
    {
        Output = new GlobalViewListSearchBusinessTransactionOuput();
	
        Output.QueryResult = GlobalViewGenerated.Repository.GlobalViewListSearch( Input.QueryParameters);
    }
    
    override protected void CreditQueueManagement()
    {
        EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
    }
}
//-----------------------------------------------------------------------------
// ***** USER CODE ADDED BELOW *****
//-----------------------------------------------------------------------------
public class GlobalViewListSearchBusinessTransaction : GlobalViewListSearchBusinessTransactionGenerated 
{
    public GlobalViewListSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
    {        
        SetEventInfo();
    }

    public GlobalViewListSearchBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
        SetEventInfo();
    }

    public GlobalViewListSearchBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }    
}
}

/*
 * Runs the repository's MessageTemplateIndexedSearch as a business transaction. The caller sets
 * Input.QueryParameters. ExecuteInternal creates a new Output and stores the list of
 * MessageTemplateIndexedSearchQueryResultSet rows that the search returns. Credit usage goes to
 * EventCreditManagementHelper, keyed by the transaction Name plus "Event".
 */
using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public abstract class MessageTemplateIndexedSearchBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Fixed name CommonLibrary.Messages.MessageTemplateIndexedSearch and a non-billable flag
		/// are passed to the base.
		/// </summary>
		public MessageTemplateIndexedSearchBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.MessageTemplateIndexedSearch", applicationInfo, sessionInfo, processInfo, false)
		{
		  	SetEventInfo();
		}
		
		public MessageTemplateIndexedSearchBusinessTransactionGenerated (String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}			
        
        #region IO Objects
	    /// <summary>
	    /// Must be set first. ExecuteInternal reads Input.QueryParameters with no null guard and
	    /// hands the parameters object on as it is.
	    /// </summary>
	    public MessageTemplateIndexedSearchBusinessTransactionInput Input {get; set;}
        public MessageTemplateIndexedSearchBusinessTransactionOuput Output {get; set;}
        #endregion
        
        #region Execution
        protected override void ExecuteInternal() 
        {
            // Output is rebuilt each time, replacing any result from a previous run.
            Output = new MessageTemplateIndexedSearchBusinessTransactionOuput();
            Output.QueryResult = MessageTemplateGenerated.Repository.MessageTemplateIndexedSearch(Input.QueryParameters);
        }

        protected override void CreditQueueManagement() 
        {
            // Credit detail is CreditInfoDetail, or UniqueId as text when that string is null,
            // empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail); 
        }
        #endregion
    }
    
	public class MessageTemplateIndexedSearchBusinessTransaction : MessageTemplateIndexedSearchBusinessTransactionGenerated
	{
		//Constructor
	    public MessageTemplateIndexedSearchBusinessTransaction (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
	     : base(applicationInfo, sessionInfo, processInfo)
	    {
			SetEventInfo();
		}
	    
	    /// <summary>
	    /// Child constructor that copies the parent's context objects and keeps the default name.
	    /// </summary>
	    public MessageTemplateIndexedSearchBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
	    {
	    	SetEventInfo();
	    }
	    
	     
 		public MessageTemplateIndexedSearchBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
	    {
	    	SetEventInfo();
	    }
	 	

	}
}

/*
 * Runs the repository's MessageTemplateSearch as a business transaction. A caller constructs it
 * with context, fills Input.QueryParameters and executes it. ExecuteInternal then makes a new
 * Output holding the returned MessageTemplateSearchQueryResultSet rows. CreditQueueManagement
 * reports the run to EventCreditManagementHelper.
 */
using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public abstract class MessageTemplateSearchBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Fixed name CommonLibrary.Messages.MessageTemplateSearch and isBillable false; the
		/// five-argument overload lets the caller set both.
		/// </summary>
		public MessageTemplateSearchBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.MessageTemplateSearch", applicationInfo, sessionInfo, processInfo, false)
		{
		  	SetEventInfo();
		}
		
		public MessageTemplateSearchBusinessTransactionGenerated (String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}			
        
        #region IO Objects
	    /// <summary>
	    /// Must be assigned before execution, because ExecuteInternal reads Input.QueryParameters
	    /// without a null check.
	    /// </summary>
	    public MessageTemplateSearchBusinessTransactionInput Input {get; set;}
        public MessageTemplateSearchBusinessTransactionOuput Output {get; set;}
        #endregion
        
        #region Execution
        protected override void ExecuteInternal() 
        {
            // A fresh output object is made on each run, so an earlier result is never merged in.
            Output = new MessageTemplateSearchBusinessTransactionOuput();
            Output.QueryResult = MessageTemplateGenerated.Repository.MessageTemplateSearch(Input.QueryParameters);
        }

        protected override void CreditQueueManagement() 
        {
            // Event name is Name + "Event", and the detail is CreditInfoDetail unless it is blank,
            // in which case UniqueId is used.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail); 
        }
        #endregion
    }
    
	public class MessageTemplateSearchBusinessTransaction : MessageTemplateSearchBusinessTransactionGenerated
	{
		//Constructor
	    public MessageTemplateSearchBusinessTransaction (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
	     : base(applicationInfo, sessionInfo, processInfo)
	    {
			SetEventInfo();
		}
	    
	    /// <summary>
	    /// Child constructor: uses the parent's application, session and process info with this
	    /// transaction's default name.
	    /// </summary>
	    public MessageTemplateSearchBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
	    {
	    	SetEventInfo();
	    }
	    
	     
 		public MessageTemplateSearchBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
	    {
	    	SetEventInfo();
	    }
	 	

	}
}

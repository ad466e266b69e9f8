/*
 * Runs a query for every message template as a business transaction. A caller constructs it with
 * application, session and process context, sets Input, and executes it. ExecuteInternal builds a
 * fresh Output and fills QueryResult from MessageTemplateGenerated.Repository.GetAll, passing on
 * Input.GetAuditFields. CreditQueueManagement reports the run to EventCreditManagementHelper under
 * the transaction's Name.
 */
using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public abstract class MessageTemplateGetAllBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Fixes the transaction name to CommonLibrary.Messages.MessageTemplateGetAll and passes
		/// false for isBillable; the five-argument overload lets the caller choose both.
		/// </summary>
		public MessageTemplateGetAllBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.MessageTemplateGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
		  	SetEventInfo();
		}
		
		public MessageTemplateGetAllBusinessTransactionGenerated (String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}			
        
        #region IO Objects
	    /// <summary>
	    /// Must be assigned before execution, because ExecuteInternal dereferences Input without a
	    /// null check.
	    /// </summary>
	    public MessageTemplateGetAllBusinessTransactionInput Input {get; set;}
        public MessageTemplateGetAllBusinessTransactionOuput Output {get; set;}
        #endregion
        
        #region Execution
        protected override void ExecuteInternal() 
        {
            // A new output object is made on each run, so a result from an earlier execution is
            // replaced rather than extended.
            Output = new MessageTemplateGetAllBusinessTransactionOuput();
            Output.QueryResult = MessageTemplateGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement() 
        {
            // The event name is Name plus "Event". The detail falls back to UniqueId when
            // CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail); 
        }
        #endregion
    }
    
	public class MessageTemplateGetAllBusinessTransaction : MessageTemplateGetAllBusinessTransactionGenerated
	{
		//Constructor
	    public MessageTemplateGetAllBusinessTransaction (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
	     : base(applicationInfo, sessionInfo, processInfo)
	    {
			SetEventInfo();
		}
	    
	    /// <summary>
	    /// Child constructor: takes the parent's application, session and process info and keeps
	    /// the default name with isBillable false.
	    /// </summary>
	    public MessageTemplateGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
	    {
	    	SetEventInfo();
	    }
	    
	     
 		public MessageTemplateGetAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
	    {
	    	SetEventInfo();
	    }
	 	

	}
}

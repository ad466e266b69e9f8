/*
 * Loads a single message template by id as a business transaction. After construction the caller
 * sets Input with the Id and an optional GetAuditFields flag. ExecuteInternal replaces Output and
 * stores the result of the repository's GetById in QueryResult. CreditQueueManagement reports each
 * run to EventCreditManagementHelper.
 */
using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public abstract class MessageTemplateGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Uses the fixed name CommonLibrary.Messages.MessageTemplateGetById and passes false for
		/// isBillable.
		/// </summary>
		public MessageTemplateGetByIdBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.MessageTemplateGetById", applicationInfo, sessionInfo, processInfo, false)
		{
		  	SetEventInfo();
		}
		
		public MessageTemplateGetByIdBusinessTransactionGenerated (String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}			
        
        #region IO Objects
	    /// <summary>
	    /// Required before execution, because ExecuteInternal reads Input.Id and
	    /// Input.GetAuditFields without checking for null.
	    /// </summary>
	    public MessageTemplateGetByIdBusinessTransactionInput Input {get; set;}
        public MessageTemplateGetByIdBusinessTransactionOuput Output {get; set;}
        #endregion
        
        #region Execution
        protected override void ExecuteInternal() 
        {
            Output = new MessageTemplateGetByIdBusinessTransactionOuput();
            // Both input values go to GetById unchanged. If Id is left at its default of 0, the
            // lookup runs for id 0.
            Output.QueryResult = MessageTemplateGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement() 
        {
            // Credits under Name + "Event". When CreditInfoDetail is blank, the transaction's
            // UniqueId string becomes the detail instead.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail); 
        }
        #endregion
    }
    
	public class MessageTemplateGetByIdBusinessTransaction : MessageTemplateGetByIdBusinessTransactionGenerated
	{
		//Constructor
	    public MessageTemplateGetByIdBusinessTransaction (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
	     : base(applicationInfo, sessionInfo, processInfo)
	    {
			SetEventInfo();
		}
	    
	    /// <summary>
	    /// Builds a child transaction from the parent's application, session and process info,
	    /// keeping this transaction's default name.
	    /// </summary>
	    public MessageTemplateGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
	    {
	    	SetEventInfo();
	    }
	    
	     
 		public MessageTemplateGetByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
	    {
	    	SetEventInfo();
	    }
	 	

	}
}

/*
 * Base type for the create-reply transaction; being abstract, it is only instantiated through
 * derived classes. Each constructor hands the base a transaction name and billable flag, then sets
 * event info. Callers exchange data through Input and Output. Credit handling reports one event
 * per run, keyed by the transaction name.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
    /// BEGIN BUSINESS TRANSACTION
    /// </summary>
    /// <remarks>
    /// Create a new Message from an existing one
    /// </remarks>    
    public abstract partial class CreateMessageReplyBusinessTransactionGenerated : BusinessTransaction
	{
        /// <summary>
        /// Fixes the name "CommonLibrary.Messages.CreateMessageReply" and marks the run billable;
        /// the other constructor lets a caller choose both.
        /// </summary>
        public CreateMessageReplyBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.CreateMessageReply", applicationInfo, sessionInfo, processInfo, true)
        {
            
			this.SetEventInfo();
			

        }
         
        public CreateMessageReplyBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            
			this.SetEventInfo();
			

        }

        #region Properties
	    public CreateMessageReplyBusinessTransactionInput Input { get; set; }
	    public CreateMessageReplyBusinessTransactionOuput Output { get; set; }
		#endregion

		#region Methods Override
		/// <summary>
		/// The credit queue management method. Should be implemented by the customer.
		/// </summary>
		protected override void CreditQueueManagement()
		{
		    // The event name is Name plus "Event", e.g.
		    // "CommonLibrary.Messages.CreateMessageReplyEvent". The detail falls back to
		    // UniqueId's text when CreditInfoDetail is null, empty or whitespace.
		    EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		#endregion 

	}

}

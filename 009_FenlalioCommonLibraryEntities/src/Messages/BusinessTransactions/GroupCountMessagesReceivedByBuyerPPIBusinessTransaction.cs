using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Messages;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
    /// BEGIN BUSINESS TRANSACTION
    /// </summary>
    /// <remarks>
    /// Count of messages received by buyer PPI
    /// </remarks>    
    public abstract partial class CountMessagesReceivedByBuyerPPIBusinessTransactionGenerated : BusinessTransaction
	{
        /// <summary>
        /// Uses the fixed transaction name and passes false for isBillable.
        /// </summary>
        public CountMessagesReceivedByBuyerPPIBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.CountMessagesReceivedByBuyerPPI", applicationInfo, sessionInfo, processInfo, false)
        {
            
			this.SetEventInfo();
			

        }
         
        public CountMessagesReceivedByBuyerPPIBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            
			this.SetEventInfo();
			

        }

        #region Properties
	    public CountMessagesReceivedByBuyerPPIBusinessTransactionInput Input { get; set; }
	    public CountMessagesReceivedByBuyerPPIBusinessTransactionOuput Output { get; set; }
		#endregion

		#region Methods Override
		/// <summary>
		/// Internal business transaction execution logic routine.
		/// </summary>
		protected override void ExecuteInternal()
		{
            this.Output = new CountMessagesReceivedByBuyerPPIBusinessTransactionOuput();
            // Input and QueryParameters are passed through unchecked; the count is whatever the
            // repository query returns.
            this.Output.QueryResult = MessageGenerated.Repository.CountMessagesReceivedByBuyerPPI(Input.QueryParameters);

		}

		/// <summary>
		/// The credit queue management method. Should be implemented by the customer.
		/// </summary>
		protected override void CreditQueueManagement()
		{
		    // Falls back to UniqueId as the credit detail when CreditInfoDetail is blank.
		    EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		#endregion 

	}

    /// <summary>
    /// Count messages received by buyer PPI
    /// </summary>
    /// <remarks>
	/// Count of messages received by buyer PPI
    /// </remarks>
    public partial class CountMessagesReceivedByBuyerPPIBusinessTransaction : CountMessagesReceivedByBuyerPPIBusinessTransactionGenerated
	{ 
     
		/// <summary>
		/// SetEventInfo already ran in the base constructor and runs again here.
		/// </summary>
		public CountMessagesReceivedByBuyerPPIBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) {
		
			this.SetEventInfo();

		}
			        
		/// <summary>
		/// Takes the parent's application, session and process info, so the child runs in the same
		/// context under its own fixed name.
		/// </summary>
		public CountMessagesReceivedByBuyerPPIBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
		
			this.SetEventInfo();

		}
		
		/// <summary>
		/// Lets the caller override the transaction name and the billable flag.
		/// </summary>
		public CountMessagesReceivedByBuyerPPIBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
		
			this.SetEventInfo();

		}
		

	}


    /// <summary>
    /// Input Class for the Business Transaction <see cref="CountMessagesReceivedByBuyerPPIBusinessTransaction"/>:  Count messages received by buyer PPI 
    /// </summary>
    /// <remarks>
    /// Count of messages received by buyer PPI
    /// </remarks>    
	public partial class CountMessagesReceivedByBuyerPPIBusinessTransactionInputGenerated
    {
        #region Properties
		/// <summary>
        /// Query Parameters for Query CountMessagesReceivedByBuyerPPI.
        /// </summary>
        public CountMessagesReceivedByBuyerPPIQueryParameters QueryParameters { get; set; }
        #endregion
    }

	/// <summary>
    /// Input Class for the Business Transaction <see cref="CountMessagesReceivedByBuyerPPIBusinessTransaction"/>:  Count messages received by buyer PPI 
    /// </summary>
    /// <remarks>
	/// Count of messages received by buyer PPI
    /// </remarks>
	public partial class CountMessagesReceivedByBuyerPPIBusinessTransactionInput : CountMessagesReceivedByBuyerPPIBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Output Class for the Business Transaction <see cref="CountMessagesReceivedByBuyerPPIBusinessTransaction"/>:  Count messages received by buyer PPI 
    /// </summary>
    /// <remarks>
    /// Count of messages received by buyer PPI
    /// </remarks>  
	public partial class CountMessagesReceivedByBuyerPPIBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties    
		/// <summary>
		/// Return type for the Query <see cref="MessageGenerated.CountMessagesReceivedByBuyerPPI(CountMessagesReceivedByBuyerPPIQueryParameters)" />:  Count messages received by buyer PPI
		/// </summary>
		public CountMessagesReceivedByBuyerPPIQueryResultSet QueryResult { get; set; }
        #endregion
    }


	/// <summary>
    /// Output Class for the Business Transaction <see cref="CountMessagesReceivedByBuyerPPIBusinessTransaction"/>:  Count messages received by buyer PPI 
    /// </summary>
    /// <remarks>
	/// Count of messages received by buyer PPI
    /// </remarks>
    public partial class CountMessagesReceivedByBuyerPPIBusinessTransactionOuput : CountMessagesReceivedByBuyerPPIBusinessTransactionOuputGenerated
    { 
	}// Class. 

}

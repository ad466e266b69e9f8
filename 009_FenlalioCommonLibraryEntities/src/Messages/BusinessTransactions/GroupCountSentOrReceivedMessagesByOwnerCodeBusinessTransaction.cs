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
    /// Count Sent Or Received Messages By Owner Code
    /// </remarks>    
    public abstract partial class CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionGenerated : BusinessTransaction
	{
        /// <summary>
        /// Uses the fixed transaction name and passes false for isBillable.
        /// </summary>
        public CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.CountSentOrReceivedMessagesByOwnerCode", applicationInfo, sessionInfo, processInfo, false)
        {
            
			this.SetEventInfo();
			

        }
         
        public CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            
			this.SetEventInfo();
			

        }

        #region Properties
	    public CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionInput Input { get; set; }
	    public CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionOuput Output { get; set; }
		#endregion

		#region Methods Override
		/// <summary>
		/// Internal business transaction execution logic routine.
		/// </summary>
		protected override void ExecuteInternal()
		{
            this.Output = new CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionOuput();
            // isSent selects which direction is counted. OwnerCode is passed through unchecked, so
            // a null or empty code reaches the repository as is.
            this.Output.QueryResult = MessageGenerated.Repository.CountSentOrReceivedMessagesByOwnerCode(Input.OwnerCode, Input.isSent);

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
    /// Count Sent Or Received Messages By Owner Code
    /// </summary>
    /// <remarks>
	/// Count Sent Or Received Messages By Owner Code
    /// </remarks>
    public partial class CountSentOrReceivedMessagesByOwnerCodeBusinessTransaction : CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionGenerated
	{ 
     
		/// <summary>
		/// SetEventInfo already ran in the base constructor and runs again here.
		/// </summary>
		public CountSentOrReceivedMessagesByOwnerCodeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) {
		
			this.SetEventInfo();

		}
			        
		/// <summary>
		/// Takes the parent's application, session and process info, so the child runs in the same
		/// context under its own fixed name.
		/// </summary>
		public CountSentOrReceivedMessagesByOwnerCodeBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
		
			this.SetEventInfo();

		}
		
		/// <summary>
		/// Lets the caller override the transaction name and the billable flag.
		/// </summary>
		public CountSentOrReceivedMessagesByOwnerCodeBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
		
			this.SetEventInfo();

		}
		

	}


    /// <summary>
    /// Input Class for the Business Transaction <see cref="CountSentOrReceivedMessagesByOwnerCodeBusinessTransaction"/>:  Count Sent Or Received Messages By Owner Code 
    /// </summary>
    /// <remarks>
    /// Count Sent Or Received Messages By Owner Code
    /// </remarks>    
	public partial class CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionInputGenerated
    {
        #region Properties
		/// <summary>
        /// Query Parameters for Query CountSentOrReceivedMessagesByOwnerCode.
        /// </summary>
        public String OwnerCode { get; set; }
		/// <summary>
        /// Query Parameters for Query CountSentOrReceivedMessagesByOwnerCode.
        /// </summary>
        public Boolean isSent { get; set; }
        #endregion
    }

	/// <summary>
    /// Input Class for the Business Transaction <see cref="CountSentOrReceivedMessagesByOwnerCodeBusinessTransaction"/>:  Count Sent Or Received Messages By Owner Code 
    /// </summary>
    /// <remarks>
	/// Count Sent Or Received Messages By Owner Code
    /// </remarks>
	public partial class CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionInput : CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Output Class for the Business Transaction <see cref="CountSentOrReceivedMessagesByOwnerCodeBusinessTransaction"/>:  Count Sent Or Received Messages By Owner Code 
    /// </summary>
    /// <remarks>
    /// Count Sent Or Received Messages By Owner Code
    /// </remarks>  
	public partial class CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties    
		/// <summary>
		/// Return type for the Query <see cref="MessageGenerated.CountSentOrReceivedMessagesByOwnerCode(String, Boolean)" />:  Count Sent Or Received Messages By Owner Code
		/// </summary>
		public CountSentOrReceivedMessagesByOwnerCodeQueryResultSet QueryResult { get; set; }
        #endregion
    }


	/// <summary>
    /// Output Class for the Business Transaction <see cref="CountSentOrReceivedMessagesByOwnerCodeBusinessTransaction"/>:  Count Sent Or Received Messages By Owner Code 
    /// </summary>
    /// <remarks>
	/// Count Sent Or Received Messages By Owner Code
    /// </remarks>
    public partial class CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionOuput : CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionOuputGenerated
    { 
	}// Class. 

}

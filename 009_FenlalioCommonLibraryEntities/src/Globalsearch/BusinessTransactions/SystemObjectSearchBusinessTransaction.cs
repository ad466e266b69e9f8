using System.Transactions;
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Globalsearch;
using Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Exceptions;
namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    /// Generated class for the business transaction SystemObjectSearch
    /// </summary>
    public abstract class SystemObjectSearchBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Generated constructor for business transaction in order to have a different unique ID for each event
		/// </summary>
		/// <param name="applicationInfo">Information about the application</param>
		/// <param name="sessionInfo">Information about the session</param>
		/// <param name="processInfo">Information about the current process</param>
		public SystemObjectSearchBusinessTransactionGenerated(
		    ApplicationInfo applicationInfo,
	    	SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base("CommonLibrary.Globalsearch.SystemObjectSearch", applicationInfo, sessionInfo, processInfo, false)
		{
		    // The three-argument constructor fixes the name to
		    // "CommonLibrary.Globalsearch.SystemObjectSearch" with billing off. SetEventInfo runs
		    // here after the base class stores that name.
		    SetEventInfo();
		}

        /// <summary>
        /// Constructor to set the informations required to call the back office service
        /// </summary>
        /// <param name="btName">The name of the BT baseed on the domain</param>
        /// <param name="applicationInfo">Information about the application that is sending the request</param>
        /// <param name="sessionInfo">Information about the session from the call</param>
        /// <param name="processInfo">Information about the process identifications</param>
        /// <param name="isBillable">Billable flag</param>
        public SystemObjectSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller's name and billable flag apply here, so the credit event name follows the
            // caller's name.
            SetEventInfo();
        }

        /// <summary>
        /// A attribute called 'Input' that has a set of request informations required 
        /// </summary>
        public  SystemObjectSearchBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// A attribute called 'Output' that has a set of response informations 
        /// </summary>
        public SystemObjectSearchBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Method that implements the default execute internal method 
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Every run starts from a new output, so an earlier search result is never kept.
            Output = new SystemObjectSearchBusinessTransactionOuput();
            // Input must be set before execution. QueryParameters is passed to the repository as
            // given, including null.
            Output.QueryResult = SystemObjectGenerated.Repository.SystemObjectSearch(Input.QueryParameters);
        }
        /// <summary>
        /// Method that executes the credit debit queue for the business transaction
        /// </summary>
        protected override void CreditQueueManagement()
        {        
                // The event name is Name plus "Event", for example
                // "CommonLibrary.Globalsearch.SystemObjectSearchEvent". The UniqueId text serves
                // as the detail when CreditInfoDetail is blank.
                EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                                  GetCompanyCode(),
                                  GetUserCode(),
                                  Name + "Event",
                                   Name,
                                  string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    /// <summary>
    /// A wrapper to create the final business transaction class which has all the proper functions related to the BT announced above
    /// </summary>
    public class SystemObjectSearchBusinessTransaction : SystemObjectSearchBusinessTransactionGenerated
    {
        /// <summary>
		/// Constructor for business transaction in order to have a different unique ID for each event
		/// </summary>
		/// <param name="applicationInfo">Information about the application</param>
		/// <param name="sessionInfo">Information about the session</param>
		/// <param name="processInfo">Information about the current process</param>
		public SystemObjectSearchBusinessTransaction(
		    ApplicationInfo applicationInfo,
	    	SessionInfo sessionInfo,
			ProcessInfo processInfo)
            : base(applicationInfo,sessionInfo,processInfo)
		{
		    // SetEventInfo runs again here, after the base constructor's call.
		    SetEventInfo();
		}

        /// <summary>
        /// Constructor for business transaction related to transaction scope concept
        /// </summary>
        /// <param name="parent">Business transaction instance</param>
        public SystemObjectSearchBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            // Only the parent's application, session and process information is copied. A null
            // parent throws before this body runs.
            SetEventInfo();
        }

        /// <summary>
        ///  Constructor to set the informations required to call the back office service
        /// </summary>
        /// <param name="btName">The name of the BT baseed on the domain</param>
        /// <param name="applicationInfo">Information about the application that is sending the request</param>
        /// <param name="sessionInfo">Information about the session from the call</param>
        /// <param name="processInfo">Information about the process identifications</param>
        /// <param name="isBillable">Billable flag</param>
		public SystemObjectSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName,applicationInfo,sessionInfo,processInfo,isBillable)
        {
            // The caller's name and billable flag reach the base class before SetEventInfo runs
            // here.
            SetEventInfo();
        }
    }
}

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
    /// Generated class for the business transaction SystemObjectGetById
    /// </summary>
    public abstract class SystemObjectGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Generated constructor for business transaction in order to have a different unique ID for each event
		/// </summary>
		/// <param name="applicationInfo">Information about the application</param>
		/// <param name="sessionInfo">Information about the session</param>
		/// <param name="processInfo">Information about the current process</param>
		public SystemObjectGetByIdBusinessTransactionGenerated(
		    ApplicationInfo applicationInfo,
	    	SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base("CommonLibrary.Globalsearch.SystemObjectGetById", applicationInfo, sessionInfo, processInfo, false)
		{
		    // The three-argument constructor fixes the name to
		    // "CommonLibrary.Globalsearch.SystemObjectGetById" with billing off. SetEventInfo runs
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
        public SystemObjectGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller supplies the name and the billable flag, so the event information follows
            // that name.
            SetEventInfo();
        }

        /// <summary>
        /// A attribute called 'Input' that has a set of request informations required 
        /// </summary>
        public  SystemObjectGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// A attribute called 'Output' that has a set of response informations 
        /// </summary>
        public SystemObjectGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Method that implements the default execute internal method 
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output replaces any result from an earlier run.
            Output = new SystemObjectGetByIdBusinessTransactionOuput();
            // Input must be set first. An Id that was never assigned is sent to the repository as
            // 0, since long is not nullable.
            Output.QueryResult = SystemObjectGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
        /// <summary>
        /// Method that executes the credit debit queue for the business transaction
        /// </summary>
        protected override void CreditQueueManagement()
        {        
                // The event name is Name plus "Event", for example
                // "CommonLibrary.Globalsearch.SystemObjectGetByIdEvent". A null, empty or
                // whitespace CreditInfoDetail falls back to the UniqueId text.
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
    public class SystemObjectGetByIdBusinessTransaction : SystemObjectGetByIdBusinessTransactionGenerated
    {
        /// <summary>
		/// Constructor for business transaction in order to have a different unique ID for each event
		/// </summary>
		/// <param name="applicationInfo">Information about the application</param>
		/// <param name="sessionInfo">Information about the session</param>
		/// <param name="processInfo">Information about the current process</param>
		public SystemObjectGetByIdBusinessTransaction(
		    ApplicationInfo applicationInfo,
	    	SessionInfo sessionInfo,
			ProcessInfo processInfo)
            : base(applicationInfo,sessionInfo,processInfo)
		{
		    // SetEventInfo is called again here, after the base constructor has already run it.
		    SetEventInfo();
		}

        /// <summary>
        /// Constructor for business transaction related to transaction scope concept
        /// </summary>
        /// <param name="parent">Business transaction instance</param>
        public SystemObjectGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            // The parent's application, session and process information is copied, and nothing
            // else is. A null parent throws before this body runs.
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
		public SystemObjectGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName,applicationInfo,sessionInfo,processInfo,isBillable)
        {
            // The caller's name and billable flag are set before SetEventInfo runs here.
            SetEventInfo();
        }
    }
}

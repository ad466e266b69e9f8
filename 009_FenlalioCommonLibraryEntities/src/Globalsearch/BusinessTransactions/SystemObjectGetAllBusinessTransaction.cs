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
    /// Generated class for the business transaction SystemObjectGetAll
    /// </summary>
    public abstract class SystemObjectGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Generated constructor for business transaction in order to have a different unique ID for each event
		/// </summary>
		/// <param name="applicationInfo">Information about the application</param>
		/// <param name="sessionInfo">Information about the session</param>
		/// <param name="processInfo">Information about the current process</param>
		public SystemObjectGetAllBusinessTransactionGenerated(
		    ApplicationInfo applicationInfo,
	    	SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base("CommonLibrary.Globalsearch.SystemObjectGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
		    // The three-argument constructor fixes the name to
		    // "CommonLibrary.Globalsearch.SystemObjectGetAll" with billing off. SetEventInfo runs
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
        public SystemObjectGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller's name drives both the event information and the credit event name, and
            // the caller's flag sets billing.
            SetEventInfo();
        }

        /// <summary>
        /// A attribute called 'Input' that has a set of request informations required 
        /// </summary>
        public  SystemObjectGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// A attribute called 'Output' that has a set of response informations 
        /// </summary>
        public SystemObjectGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Method that implements the default execute internal method 
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Each run builds a new output, so results from an earlier execution are discarded.
            Output = new SystemObjectGetAllBusinessTransactionOuput();
            // Input must be assigned before execution, or this throws a NullReferenceException. A
            // null GetAuditFields is passed through as null.
            Output.QueryResult = SystemObjectGenerated.Repository.GetAll(Input.GetAuditFields);
        }
        /// <summary>
        /// Method that executes the credit debit queue for the business transaction
        /// </summary>
        protected override void CreditQueueManagement()
        {        
                // The credit event name is Name plus "Event", for example
                // "CommonLibrary.Globalsearch.SystemObjectGetAllEvent". The UniqueId text is used
                // when CreditInfoDetail is blank.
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
    public class SystemObjectGetAllBusinessTransaction : SystemObjectGetAllBusinessTransactionGenerated
    {
        /// <summary>
		/// Constructor for business transaction in order to have a different unique ID for each event
		/// </summary>
		/// <param name="applicationInfo">Information about the application</param>
		/// <param name="sessionInfo">Information about the session</param>
		/// <param name="processInfo">Information about the current process</param>
		public SystemObjectGetAllBusinessTransaction(
		    ApplicationInfo applicationInfo,
	    	SessionInfo sessionInfo,
			ProcessInfo processInfo)
            : base(applicationInfo,sessionInfo,processInfo)
		{
		    // SetEventInfo runs a second time here, after the base constructor's call.
		    SetEventInfo();
		}

        /// <summary>
        /// Constructor for business transaction related to transaction scope concept
        /// </summary>
        /// <param name="parent">Business transaction instance</param>
        public SystemObjectGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            // Only the parent's application, session and process information carries over. A null
            // parent throws before this body.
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
		public SystemObjectGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName,applicationInfo,sessionInfo,processInfo,isBillable)
        {
            // The caller's name and billable flag are already set when SetEventInfo runs here.
            SetEventInfo();
        }
    }
}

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
    /// Generated class for the business transaction ManagementGlobalSearchParametersGetById
    /// </summary>
    public abstract class ManagementGlobalSearchParametersGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Generated constructor for business transaction in order to have a different unique ID for each event
		/// </summary>
		/// <param name="applicationInfo">Information about the application</param>
		/// <param name="sessionInfo">Information about the session</param>
		/// <param name="processInfo">Information about the current process</param>
		public ManagementGlobalSearchParametersGetByIdBusinessTransactionGenerated(
		    ApplicationInfo applicationInfo,
	    	SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base("CommonLibrary.Globalsearch.ManagementGlobalSearchParametersGetById", applicationInfo, sessionInfo, processInfo, false)
		{
		    // The three-argument constructor fixes the name to
		    // "CommonLibrary.Globalsearch.ManagementGlobalSearchParametersGetById" and marks the
		    // transaction not billable. SetEventInfo runs here after the base class stores that
		    // name.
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
        public ManagementGlobalSearchParametersGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller supplies the name and the billable flag, so the event information and the
            // credit event name both follow that name.
            SetEventInfo();
        }

        /// <summary>
        /// A attribute called 'Input' that has a set of request informations required 
        /// </summary>
        public  ManagementGlobalSearchParametersGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// A attribute called 'Output' that has a set of response informations 
        /// </summary>
        public ManagementGlobalSearchParametersGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Method that implements the default execute internal method 
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output is created on each run, so a repeated execution never keeps a stale
            // QueryResult from the previous one.
            Output = new ManagementGlobalSearchParametersGetByIdBusinessTransactionOuput();
            // Input must be set before execution. Because Id is a non-nullable long, an unset Id
            // reaches the repository as 0.
            Output.QueryResult = ManagementGlobalSearchParametersGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
        /// <summary>
        /// Method that executes the credit debit queue for the business transaction
        /// </summary>
        protected override void CreditQueueManagement()
        {        
                // The event name is Name plus "Event", for example
                // "CommonLibrary.Globalsearch.ManagementGlobalSearchParametersGetByIdEvent". The
                // UniqueId text replaces a CreditInfoDetail that is null, empty or whitespace.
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
    public class ManagementGlobalSearchParametersGetByIdBusinessTransaction : ManagementGlobalSearchParametersGetByIdBusinessTransactionGenerated
    {
        /// <summary>
		/// Constructor for business transaction in order to have a different unique ID for each event
		/// </summary>
		/// <param name="applicationInfo">Information about the application</param>
		/// <param name="sessionInfo">Information about the session</param>
		/// <param name="processInfo">Information about the current process</param>
		public ManagementGlobalSearchParametersGetByIdBusinessTransaction(
		    ApplicationInfo applicationInfo,
	    	SessionInfo sessionInfo,
			ProcessInfo processInfo)
            : base(applicationInfo,sessionInfo,processInfo)
		{
		    // SetEventInfo is called again here, following the call already made in the base
		    // constructor.
		    SetEventInfo();
		}

        /// <summary>
        /// Constructor for business transaction related to transaction scope concept
        /// </summary>
        /// <param name="parent">Business transaction instance</param>
        public ManagementGlobalSearchParametersGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            // This copies the parent's application, session and process information only. Input
            // and Output stay unset, and a null parent throws before this point.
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
		public ManagementGlobalSearchParametersGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName,applicationInfo,sessionInfo,processInfo,isBillable)
        {
            // The caller's name and billable flag are in place before SetEventInfo runs here.
            SetEventInfo();
        }
    }
}

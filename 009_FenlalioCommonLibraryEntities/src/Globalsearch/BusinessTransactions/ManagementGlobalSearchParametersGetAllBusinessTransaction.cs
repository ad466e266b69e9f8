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
    /// Generated class for the business transaction ManagementGlobalSearchParametersGetAll
    /// </summary>
    public abstract class ManagementGlobalSearchParametersGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Generated constructor for business transaction in order to have a different unique ID for each event
		/// </summary>
		/// <param name="applicationInfo">Information about the application</param>
		/// <param name="sessionInfo">Information about the session</param>
		/// <param name="processInfo">Information about the current process</param>
		public ManagementGlobalSearchParametersGetAllBusinessTransactionGenerated(
		    ApplicationInfo applicationInfo,
	    	SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base("CommonLibrary.Globalsearch.ManagementGlobalSearchParametersGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
		    // The three-argument constructor fixes the transaction name to
		    // "CommonLibrary.Globalsearch.ManagementGlobalSearchParametersGetAll" and passes false
		    // as the billable flag. SetEventInfo runs here once the base class holds that name.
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
        public ManagementGlobalSearchParametersGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller chooses both the name and the billable flag here. SetEventInfo therefore
            // works from the caller's name, and the credit event name later becomes that name plus
            // "Event".
            SetEventInfo();
        }

        /// <summary>
        /// A attribute called 'Input' that has a set of request informations required 
        /// </summary>
        public  ManagementGlobalSearchParametersGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// A attribute called 'Output' that has a set of response informations 
        /// </summary>
        public ManagementGlobalSearchParametersGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Method that implements the default execute internal method 
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A fresh output object is built on every run, so a second execution replaces any
            // earlier result rather than appending to it.
            Output = new ManagementGlobalSearchParametersGetAllBusinessTransactionOuput();
            // Input must be set before execution, or reading GetAuditFields throws a
            // NullReferenceException. The nullable flag goes to the repository unchanged,
            // including null.
            Output.QueryResult = ManagementGlobalSearchParametersGenerated.Repository.GetAll(Input.GetAuditFields);
        }
        /// <summary>
        /// Method that executes the credit debit queue for the business transaction
        /// </summary>
        protected override void CreditQueueManagement()
        {        
                // The event name is Name plus "Event", so
                // "CommonLibrary.Globalsearch.ManagementGlobalSearchParametersGetAll" becomes
                // "CommonLibrary.Globalsearch.ManagementGlobalSearchParametersGetAllEvent". When
                // CreditInfoDetail is null, empty or whitespace, the transaction's UniqueId stands
                // in as the detail.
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
    public class ManagementGlobalSearchParametersGetAllBusinessTransaction : ManagementGlobalSearchParametersGetAllBusinessTransactionGenerated
    {
        /// <summary>
		/// Constructor for business transaction in order to have a different unique ID for each event
		/// </summary>
		/// <param name="applicationInfo">Information about the application</param>
		/// <param name="sessionInfo">Information about the session</param>
		/// <param name="processInfo">Information about the current process</param>
		public ManagementGlobalSearchParametersGetAllBusinessTransaction(
		    ApplicationInfo applicationInfo,
	    	SessionInfo sessionInfo,
			ProcessInfo processInfo)
            : base(applicationInfo,sessionInfo,processInfo)
		{
		    // SetEventInfo runs again here, after the base constructor has already called it with
		    // the same name.
		    SetEventInfo();
		}

        /// <summary>
        /// Constructor for business transaction related to transaction scope concept
        /// </summary>
        /// <param name="parent">Business transaction instance</param>
        public ManagementGlobalSearchParametersGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            // Only the parent's application, session and process information is copied. Input and
            // Output start empty, and a null parent throws before this body runs.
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
		public ManagementGlobalSearchParametersGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName,applicationInfo,sessionInfo,processInfo,isBillable)
        {
            // The caller's name and billable flag reach the base class before SetEventInfo runs
            // here.
            SetEventInfo();
        }
    }
}

/*
 * Runs a file-extension search as a business transaction. ExecuteInternal passes
 * Input.QueryParameters to the FileExtensionGenerated repository search and stores the returned
 * list in a newly created Output. The abstract class is built either with the fixed name
 * CommonLibrary.Documents.FileExtensionSearch and a non-billable flag, or with a name and billing
 * flag chosen by the caller. CreditQueueManagement reports each run to the credit helper under
 * that name. Input must be assigned before execution, because ExecuteInternal reads it without a
 * null check.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions {
    /// <summary>BusinessTransactionGenerated FileExtensionSearch </summary>
    public abstract class FileExtensionSearchBusinessTransactionGenerated : BusinessTransaction {    

        /// <summary>
        /// FileExtensionSearchBusinessTransactionGenerated constructor 
        /// </summary>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        public FileExtensionSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base ("CommonLibrary.Documents.FileExtensionSearch", applicationInfo, sessionInfo, processInfo, false) {
            SetEventInfo();
        }

        /// <summary>
        /// FileExtensionSearchBusinessTransactionGenerated constructor 
        /// </summary>
        /// <param name="btName">Bt name</param>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        /// <param name="isBillable">Is Billable?</param>
        public FileExtensionSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            SetEventInfo();
        } 

        /// <summary>BT input</summary>
        public FileExtensionSearchBusinessTransactionInput Input{ get; set; }
        
        /// <summary>BT output</summary>
        public FileExtensionSearchBusinessTransactionOuput Output { get; set; }

        /// <summary>ExecuteInternal() </summary>
        protected override void ExecuteInternal() {
            // Output is rebuilt on every run, so a second execution replaces the earlier result
            // list instead of adding to it. A null Input makes the next line throw
            // NullReferenceException.
            Output = new FileExtensionSearchBusinessTransactionOuput();
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Documents.FileExtensionGenerated.Repository.FileExtensionSearch(Input.QueryParameters);
        }

        /// <summary>CreditQueueManagement()</summary>
		protected override void CreditQueueManagement()
		{
			// The event name is the transaction name plus "Event", for example
			// CommonLibrary.Documents.FileExtensionSearchEvent with the first constructor. When
			// CreditInfoDetail is null, empty or whitespace, the text of UniqueId is used as the
			// detail instead.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) == true ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}

/*
 * Loads every File record through the FileGenerated repository as a business transaction,
 * forwarding only the caller's audit-field choice. ExecuteInternal creates a new Output and fills
 * its QueryResult list from GetAll, so Input must be set first. The first constructor fixes the
 * name CommonLibrary.Documents.FileGetAll and marks the run non-billable. The second constructor
 * lets the caller choose both.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions {
    /// <summary>BusinessTransactionGenerated FileGetAll </summary>
    public abstract class FileGetAllBusinessTransactionGenerated : BusinessTransaction {    

        /// <summary>
        /// FileGetAllBusinessTransactionGenerated constructor 
        /// </summary>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        public FileGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base ("CommonLibrary.Documents.FileGetAll", applicationInfo, sessionInfo, processInfo, false) {
            SetEventInfo();
        }

        /// <summary>
        /// FileGetAllBusinessTransactionGenerated constructor 
        /// </summary>
        /// <param name="btName">Bt name</param>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        /// <param name="isBillable">Is Billable?</param>
        public FileGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            SetEventInfo();
        } 

        /// <summary>BT input</summary>
        public FileGetAllBusinessTransactionInput Input{ get; set; }
        
        /// <summary>BT output</summary>
        public FileGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>ExecuteInternal() </summary>
        protected override void ExecuteInternal() {
            // A fresh Output on each run means repeated executions replace results rather than
            // accumulate them.
            Output = new FileGetAllBusinessTransactionOuput();
            // GetAuditFields is passed as the nullable value it holds, so null reaches the
            // repository unchanged. A null Input throws NullReferenceException here.
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Documents.FileGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>CreditQueueManagement()</summary>
		protected override void CreditQueueManagement()
		{
			// Credits are reported under Name plus "Event", for example
			// CommonLibrary.Documents.FileGetAllEvent. The detail is CreditInfoDetail, or the text
			// of UniqueId when that is blank.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) == true ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}

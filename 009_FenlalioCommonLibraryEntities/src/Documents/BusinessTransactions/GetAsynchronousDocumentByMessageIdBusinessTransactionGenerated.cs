/*
 * Looks up the asynchronous document record tied to a message as a business transaction.
 * ExecuteInternal passes Input.MessageId to the DocumentAsyncGenerated repository and stores the
 * single result set it returns in a newly created Output, so Input must be assigned before
 * execution. The first constructor fixes the name
 * CommonLibrary.Documents.GetAsynchronousDocumentByMessageId and marks the run non-billable, while
 * the second takes name and billing from the caller. CreditQueueManagement reports each run under
 * that name.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions {
    /// <summary>BusinessTransactionGenerated GetAsynchronousDocumentByMessageId </summary>
    public abstract class GetAsynchronousDocumentByMessageIdBusinessTransactionGenerated : BusinessTransaction {    

        /// <summary>
        /// GetAsynchronousDocumentByMessageIdBusinessTransactionGenerated constructor 
        /// </summary>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        public GetAsynchronousDocumentByMessageIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base ("CommonLibrary.Documents.GetAsynchronousDocumentByMessageId", applicationInfo, sessionInfo, processInfo, false) {
            SetEventInfo();
        }

        /// <summary>
        /// GetAsynchronousDocumentByMessageIdBusinessTransactionGenerated constructor 
        /// </summary>
        /// <param name="btName">Bt name</param>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        /// <param name="isBillable">Is Billable?</param>
        public GetAsynchronousDocumentByMessageIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            SetEventInfo();
        } 

        /// <summary>BT input</summary>
        public GetAsynchronousDocumentByMessageIdBusinessTransactionInput Input{ get; set; }
        
        /// <summary>BT output</summary>
        public GetAsynchronousDocumentByMessageIdBusinessTransactionOuput Output { get; set; }

        /// <summary>ExecuteInternal() </summary>
        protected override void ExecuteInternal() {
            // A new Output on each run replaces any earlier result. A null Input throws
            // NullReferenceException on the next line.
            Output = new GetAsynchronousDocumentByMessageIdBusinessTransactionOuput();
            // MessageId is a non-nullable long, so a value that was never set is sent as 0.
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Documents.DocumentAsyncGenerated.Repository.GetAsynchronousDocumentByMessageId(Input.MessageId);
        }

        /// <summary>CreditQueueManagement()</summary>
		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event", for example
			// CommonLibrary.Documents.GetAsynchronousDocumentByMessageIdEvent. A blank
			// CreditInfoDetail falls back to the text of UniqueId.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) == true ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}

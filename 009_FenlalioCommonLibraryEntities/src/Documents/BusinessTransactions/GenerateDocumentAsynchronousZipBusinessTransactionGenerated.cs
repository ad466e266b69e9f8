/*
 * Provides the shared base for the ZIP-generation transaction: its constructors, Input and Output,
 * credit reporting and event raising. The actual work is left to the derived ExecuteInternal. The
 * first constructor fixes the name CommonLibrary.Documents.GenerateDocumentAsynchronousZip and
 * marks the run non-billable, while the second takes both from the caller. RaiseEvent first offers
 * a GenerateDocumentAsynchronousZipEventNotification built from this transaction, then always runs
 * the base RaiseEvent.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions {
    /// <summary>BusinessTransactionGenerated GenerateDocumentAsynchronousZip </summary>
    public abstract class GenerateDocumentAsynchronousZipBusinessTransactionGenerated : BusinessTransaction {    

        /// <summary>
        /// GenerateDocumentAsynchronousZipBusinessTransactionGenerated constructor 
        /// </summary>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        public GenerateDocumentAsynchronousZipBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base ("CommonLibrary.Documents.GenerateDocumentAsynchronousZip", applicationInfo, sessionInfo, processInfo, false) {
            SetEventInfo();
        }

        /// <summary>
        /// GenerateDocumentAsynchronousZipBusinessTransactionGenerated constructor 
        /// </summary>
        /// <param name="btName">Bt name</param>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        /// <param name="isBillable">Is Billable?</param>
        public GenerateDocumentAsynchronousZipBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            SetEventInfo();
        } 

        /// <summary>BT input</summary>
        public GenerateDocumentAsynchronousZipBusinessTransactionInput Input{ get; set; }
        
        /// <summary>BT output</summary>
        public GenerateDocumentAsynchronousZipBusinessTransactionOuput Output { get; set; }

        /// <summary>CreditQueueManagement()</summary>
		protected override void CreditQueueManagement()
		{
			// The credit event name is Name plus "Event". When CreditInfoDetail is null or
			// whitespace, the run's UniqueId text is used as the detail.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) == true ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        /// <summary>RaiseEvent()</summary>
		protected override void RaiseEvent ()
		{
			// The cast ties this hook to GenerateDocumentAsynchronousZipBusinessTransaction, so an
			// instance of any other subclass throws InvalidCastException here.
			GenerateDocumentAsynchronousZipEventNotification createdEvent = new GenerateDocumentAsynchronousZipEventNotification (this.ApplicationInfo, this.SessionInfo, this.ProcessInfo, (GenerateDocumentAsynchronousZipBusinessTransaction)this);
			// The notification is raised only when NeedProcessEvent returns true, but
			// base.RaiseEvent runs in either case.
			if (createdEvent.NeedProcessEvent ())  {		
				createdEvent.RaiseEvent ();
			}
			base.RaiseEvent ();
		}
    }
}

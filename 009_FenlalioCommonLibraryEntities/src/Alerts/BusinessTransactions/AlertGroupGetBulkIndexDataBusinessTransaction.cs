/*
 * Exposes the AlertGroup bulk index data transaction with three ways to construct it. Each
 * constructor calls SetEventInfo after its generated base.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions { 
	public class AlertGroupGetBulkIndexDataBusinessTransaction : AlertGroupGetBulkIndexDataBusinessTransactionGenerated { 
		public AlertGroupGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base(applicationInfo, sessionInfo, processInfo) {
				this.SetEventInfo();
		}
		/// <summary>
		/// The generated base has no parent-based constructor, so this one uses its three-argument
		/// form and therefore takes the fixed name and the non-billable setting.
		/// </summary>
		public AlertGroupGetBulkIndexDataBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
				this.SetEventInfo();
		}
		public AlertGroupGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
				this.SetEventInfo();
		}
	} 
}

using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.Translator.Entities.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	/// <summary>
	/// Base Class with basic methods and properties for the SentenceGroupGetAll BT
	/// </summary>
	public abstract class SentenceGroupGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Constructor just calling from base
		/// </summary>
		/// <param name="applicationInfo">Application Info</param>
		/// <param name="sessionInfo">Session Info</param>
		/// <param name="processInfo">Process Info</param>
		public SentenceGroupGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("Translator.Core.SentenceGroupGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor just calling from base
		/// </summary>
		/// <param name="btName">Business Transaction Name</param>
		/// <param name="applicationInfo">Application Info</param>
		/// <param name="sessionInfo">Session Info</param>
		/// <param name="processInfo">Process Info</param>
		/// <param name="isBillable">Is Business Transaction Billable</param>
		public SentenceGroupGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Gets or sets the Input for the BT
		/// </summary>
		public SentenceGroupGetAllBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Gets or sets the Output of the BT
		/// </summary>
		public SentenceGroupGetAllBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Execute business transaction
		/// </summary>
		protected override void ExecuteInternal()
		{
			// Output is always replaced before the query runs, so a failed query leaves a fresh
			// empty Output rather than stale results from an earlier run.
			this.Output = new SentenceGroupGetAllBusinessTransactionOuput();
			// Input must be set before execution. A null Input throws here when GetAuditFields is
			// read.
			this.Output.QueryResult = SentenceGroupGenerated.Repository.GetAll(this.Input.GetAuditFields);
		}

		/// <summary>
		/// Debitable Credit Management
		/// </summary>
		protected override void CreditQueueManagement() 
		{ 
 			// The credit detail falls back to this transaction's unique id when no detail text was
 			// set, so every credit event carries some identifier.
 			EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name,  string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? base.UniqueId.ToString() : this.CreditInfoDetail);
		} 
	}
}

/*
 * Abstract base for the batch-input transaction that holds its Input and Output and reports credit
 * events. Its three-argument constructor fixes the transaction name
 * "CommonLibrary.Batchinput.RunBatchInput" and passes false for isBillable. The other constructor
 * lets a subclass choose both.
 */
#region Using Directives

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

#endregion

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
	public abstract class RunBatchInputBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors

        public RunBatchInputBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
		: base("CommonLibrary.Batchinput.RunBatchInput",applicationInfo, sessionInfo, processInfo,false)
		{
			SetEventInfo();
		}
			
		public RunBatchInputBusinessTransactionGenerated(string btName,ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
		: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}			
				
        #endregion

        #region Properties

		public RunBatchInputBusinessTransactionInput Input { get; set; }

        public RunBatchInputBusinessTransactionOuput Output { get; set; }

        #endregion
        
		/// <summary>
		/// The event name is the transaction Name plus "Event", e.g.
		/// "CommonLibrary.Batchinput.RunBatchInputEvent". The detail falls back to UniqueId as text
		/// when CreditInfoDetail is null, empty or whitespace.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(
				this.GetCreditParameterization(),this.GetCompanyCode(), this.GetUserCode(), Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}
}

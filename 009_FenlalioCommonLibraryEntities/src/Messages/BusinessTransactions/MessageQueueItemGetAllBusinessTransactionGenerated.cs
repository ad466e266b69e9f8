/*
 * Fetches all MessageQueueItem records as a business transaction. ExecuteInternal passes the
 * input's audit-fields flag to MessageQueueItemGenerated.Repository.GetAll and stores the list in
 * a newly created Output. CreditQueueManagement then reports a credit event named after the
 * transaction.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public abstract class MessageQueueItemGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Registers as "CommonLibrary.Messages.MessageQueueItemGetAll" with billing off.
		/// </summary>
		public MessageQueueItemGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.MessageQueueItemGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}

		public MessageQueueItemGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Needs to be assigned before execution, since GetAuditFields is read without a null
		/// check.
		/// </summary>
		public MessageQueueItemGetAllBusinessTransactionInput Input { get; set; } 
		public MessageQueueItemGetAllBusinessTransactionOuput Output { get; set; } 

		protected override void ExecuteInternal()
		{
			Output = new MessageQueueItemGetAllBusinessTransactionOuput();
			Output.QueryResult = MessageQueueItemGenerated.Repository.GetAll(Input.GetAuditFields);
		}
		protected override void CreditQueueManagement()
		{
			// With the default name the event is
			// "CommonLibrary.Messages.MessageQueueItemGetAllEvent". The detail falls back to the
			// UniqueId text when CreditInfoDetail is blank.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event",
			this.Name, (string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
		}
	}

}

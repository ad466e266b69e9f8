/*
 * Generated base for the transaction that loads alert event subscription destinations.
 * ExecuteInternal creates a new Output on each run and fills its QueryResult from the repository's
 * GetAll, passing the audit-field flag from Input. CreditQueueManagement records a credit event
 * named after the transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Alerts;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
	public abstract class AlertEventSubscriptionDestinationGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		public AlertEventSubscriptionDestinationGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Alerts.AlertEventSubscriptionDestinationGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		
		public AlertEventSubscriptionDestinationGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		public AlertEventSubscriptionDestinationGetAllBusinessTransactionInput Input { get; set; }
		public AlertEventSubscriptionDestinationGetAllBusinessTransactionOuput Output { get; set; }
		
		protected override void ExecuteInternal()
		{
			Output = new AlertEventSubscriptionDestinationGetAllBusinessTransactionOuput();
			// Input must be assigned before execution, because a null Input is dereferenced here.
			// A null or false GetAuditFields is passed on to GetAll unchanged.
			Output.QueryResult = AlertEventSubscriptionDestinationGenerated.Repository.GetAll(Input.GetAuditFields);
		}
		
		protected override void CreditQueueManagement()
		{
			// The event name is the transaction name plus "Event". The detail falls back to
			// UniqueId when CreditInfoDetail is null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}

	}
}

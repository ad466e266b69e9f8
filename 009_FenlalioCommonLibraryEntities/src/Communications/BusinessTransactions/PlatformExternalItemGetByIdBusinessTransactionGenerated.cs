/*
 * Looks up one PlatformExternalItem by id and reports a credit event for the run. The caller sets
 * Input first. ExecuteInternal then puts the repository result in a fresh Output, and
 * CreditQueueManagement sends an event named after the transaction.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MetaModels;

	public abstract class PlatformExternalItemGetByIdBusinessTransactionGenerated : BusinessTransaction
	{

		public PlatformExternalItemGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.PlatformExternalItemGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		
		public PlatformExternalItemGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Must be set before execution, because ExecuteInternal reads Input.Id and
		/// Input.GetAuditFields without a null check.
		/// </summary>
		public PlatformExternalItemGetByIdBusinessTransactionInput Input { get; set; }
		
		public PlatformExternalItemGetByIdBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			// Creates a new output object on every run, so results from an earlier run never carry
			// over.
			Output = new PlatformExternalItemGetByIdBusinessTransactionOuput();
			Output.QueryResult = PlatformExternalItemGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}

		protected override void CreditQueueManagement()
		{
			// The event name is Name followed by Event: a Name of X gives XEvent. The detail is
			// UniqueId as text when CreditInfoDetail is null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
}

/*
 * Loads all PlatformExternalItemIntegrationErrors records and reports a credit event for the run.
 * The caller sets Input first. ExecuteInternal passes only the audit-fields flag to the
 * repository's GetAll and stores the list in a fresh Output. No id or filter is involved.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MetaModels;

	public abstract class PlatformExternalItemIntegrationErrorsGetAllBusinessTransactionGenerated : BusinessTransaction
	{

		public PlatformExternalItemIntegrationErrorsGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.PlatformExternalItemIntegrationErrorsGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		
		public PlatformExternalItemIntegrationErrorsGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Must be set before execution, because ExecuteInternal reads Input.GetAuditFields without
		/// a null check.
		/// </summary>
		public PlatformExternalItemIntegrationErrorsGetAllBusinessTransactionInput Input { get; set; }
		
		public PlatformExternalItemIntegrationErrorsGetAllBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			// Builds a new output object on every run, so an earlier list is never returned again.
			Output = new PlatformExternalItemIntegrationErrorsGetAllBusinessTransactionOuput();
			Output.QueryResult = PlatformExternalItemIntegrationErrorsGenerated.Repository.GetAll(Input.GetAuditFields);
		}

		protected override void CreditQueueManagement()
		{
			// The event name is Name plus Event. The detail is UniqueId as text when
			// CreditInfoDetail is null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
}

/*
 * Looks up one PlatformExternalItemIntegrationErrors record by id and reports a credit event for
 * the run. The caller sets Input before execution. ExecuteInternal passes the id and the
 * audit-fields flag to the repository's GetById and puts the record in a new Output.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MetaModels;

	public abstract class PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionGenerated : BusinessTransaction
	{

		public PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.PlatformExternalItemIntegrationErrorsGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		
		public PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Must be set before execution, because ExecuteInternal reads Input.Id and
		/// Input.GetAuditFields without a null check.
		/// </summary>
		public PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionInput Input { get; set; }
		
		public PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			Output = new PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionOuput();
			// Both input values go to the repository as they are; a null GetAuditFields is not
			// replaced with a default here.
			Output.QueryResult = PlatformExternalItemIntegrationErrorsGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}

		protected override void CreditQueueManagement()
		{
			// The event name is Name plus Event. The detail falls back to UniqueId as text when
			// CreditInfoDetail is null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
}

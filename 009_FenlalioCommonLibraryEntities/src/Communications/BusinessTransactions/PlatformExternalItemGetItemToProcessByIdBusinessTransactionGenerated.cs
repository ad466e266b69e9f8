/*
 * Fetches the PlatformExternalItemItemToProcess for one id and reports a credit event for the run.
 * The caller sets Input before execution. ExecuteInternal replaces Output with a new object that
 * holds the repository result.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MetaModels;

	public abstract class PlatformExternalItemGetItemToProcessByIdBusinessTransactionGenerated : BusinessTransaction
	{

		public PlatformExternalItemGetItemToProcessByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.PlatformExternalItemGetItemToProcessById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		
		public PlatformExternalItemGetItemToProcessByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Must be set before execution, because ExecuteInternal reads Input.Id without a null
		/// check.
		/// </summary>
		public PlatformExternalItemGetItemToProcessByIdBusinessTransactionInput Input { get; set; }
		
		public PlatformExternalItemGetItemToProcessByIdBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			Output = new PlatformExternalItemGetItemToProcessByIdBusinessTransactionOuput();
			// Passes only the id, with no audit-fields flag, and stores a
			// PlatformExternalItemItemToProcess instead of the PlatformExternalItem entity.
			Output.QueryResult = PlatformExternalItemGenerated.Repository.GetItemToProcessById(Input.Id);
		}

		protected override void CreditQueueManagement()
		{
			// The event name is Name plus Event. The detail falls back to UniqueId as text when
			// CreditInfoDetail is null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
}

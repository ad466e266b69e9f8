/*
 * Concrete transaction that fetches one PlatformExternalItemIntegrationErrors record by id. It
 * only adds constructors; the lookup and the credit event come from the generated base class.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;

	public class PlatformExternalItemIntegrationErrorsGetByIdBusinessTransaction : PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionGenerated
	{

		public PlatformExternalItemIntegrationErrorsGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Copies ApplicationInfo, SessionInfo and ProcessInfo from the parent and goes through the
		/// three-argument base constructor, so the fixed name and the non-billable flag apply.
		/// </summary>
		public PlatformExternalItemIntegrationErrorsGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		
		public PlatformExternalItemIntegrationErrorsGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}

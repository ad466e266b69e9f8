/*
 * Concrete transaction that lists every PlatformExternalItemIntegrationErrors record. It only adds
 * constructors; the query and the credit reporting come from the generated base class.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;

	public class PlatformExternalItemIntegrationErrorsGetAllBusinessTransaction : PlatformExternalItemIntegrationErrorsGetAllBusinessTransactionGenerated
	{

		public PlatformExternalItemIntegrationErrorsGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo, so the child runs in
		/// the same context, with the default name and as non-billable.
		/// </summary>
		public PlatformExternalItemIntegrationErrorsGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		
		public PlatformExternalItemIntegrationErrorsGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}

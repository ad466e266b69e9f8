/*
 * Concrete transaction that fetches the item-to-process view of a PlatformExternalItem by id. It
 * only adds constructors; the query and the credit event come from the generated base class.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;

	public class PlatformExternalItemGetItemToProcessByIdBusinessTransaction : PlatformExternalItemGetItemToProcessByIdBusinessTransactionGenerated
	{

		public PlatformExternalItemGetItemToProcessByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Copies the three context objects from the parent, so the child runs under the same
		/// application, session and process, with the default name and as non-billable.
		/// </summary>
		public PlatformExternalItemGetItemToProcessByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		
		public PlatformExternalItemGetItemToProcessByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}

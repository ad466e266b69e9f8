/*
 * Concrete bulk-index transaction for PlatformExternalItem that only adds constructors; the index
 * metadata and the entity loading come from the generated base class.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;

	public class PlatformExternalItemGetBulkIndexDataBusinessTransaction : PlatformExternalItemGetBulkIndexDataBusinessTransactionGenerated
	{
		public PlatformExternalItemGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Takes ApplicationInfo, SessionInfo and ProcessInfo from the parent and goes through the
		/// three-argument base constructor, so the fixed transaction name and the non-billable flag
		/// apply.
		/// </summary>
		public PlatformExternalItemGetBulkIndexDataBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public PlatformExternalItemGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
				: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// Runs after the base constructors, which have already called SetEventInfo.
			SetEventInfo();
		}
	}
}

/*
 * Concrete transaction for saving NIELog records. Each constructor forwards its context to the
 * generated base, then calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
	public class CUDNIELogBusinessTransaction : CUDNIELogBusinessTransactionGenerated
	{
		public CUDNIELogBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{ SetEventInfo(); }

		/// <summary>
		/// Builds a child transaction from a parent by passing along its ApplicationInfo,
		/// SessionInfo and ProcessInfo.
		/// </summary>
		public CUDNIELogBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{ SetEventInfo(); }

		public CUDNIELogBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{ SetEventInfo(); }
	}
}

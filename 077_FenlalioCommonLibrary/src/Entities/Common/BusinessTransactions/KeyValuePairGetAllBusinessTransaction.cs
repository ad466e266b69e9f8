/*
 * Concrete transaction for listing all KeyValuePair records. Each constructor defers to the
 * generated base and then calls SetEventInfo again after the base has done so.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class KeyValuePairGetAllBusinessTransaction : KeyValuePairGetAllBusinessTransactionGenerated
	{
		public KeyValuePairGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Child-transaction form that takes the parent's application, session and process info, so
		/// a null parent fails with NullReferenceException.
		/// </summary>
		public KeyValuePairGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
			
		}

		public KeyValuePairGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}

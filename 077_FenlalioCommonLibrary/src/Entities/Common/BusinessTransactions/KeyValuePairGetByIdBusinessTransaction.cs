/*
 * Concrete transaction that looks up a single KeyValuePair by id. Its constructors only forward to
 * the generated base and then call SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class KeyValuePairGetByIdBusinessTransaction : KeyValuePairGetByIdBusinessTransactionGenerated
	{
		public KeyValuePairGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Builds a nested transaction from the parent's application, session and process info. A
		/// null parent throws before the base constructor runs.
		/// </summary>
		public KeyValuePairGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
			
		}

		/// <summary>
		/// Lets the caller override the default transaction name and billing flag.
		/// </summary>
		public KeyValuePairGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}

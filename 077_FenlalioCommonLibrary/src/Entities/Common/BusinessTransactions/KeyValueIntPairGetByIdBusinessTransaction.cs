/*
 * Concrete transaction that looks up one KeyValueIntPair by id. It only forwards its three
 * constructor shapes to the generated base, then calls SetEventInfo after that base constructor
 * returns.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class KeyValueIntPairGetByIdBusinessTransaction : KeyValueIntPairGetByIdBusinessTransactionGenerated
	{
		public KeyValueIntPairGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Reuses a parent transaction's application, session and process info. A null parent
		/// throws NullReferenceException before the base constructor runs.
		/// </summary>
		public KeyValueIntPairGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
			
		}

		public KeyValueIntPairGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}

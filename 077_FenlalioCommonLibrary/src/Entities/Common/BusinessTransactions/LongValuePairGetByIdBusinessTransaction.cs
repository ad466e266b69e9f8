/*
 * Concrete transaction that looks up one LongValuePair by id. Its constructors defer to the
 * generated base and call SetEventInfo once the base returns.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class LongValuePairGetByIdBusinessTransaction : LongValuePairGetByIdBusinessTransactionGenerated
	{
		public LongValuePairGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Takes application, session and process info from a parent transaction. A null parent
		/// throws NullReferenceException before the base constructor is reached.
		/// </summary>
		public LongValuePairGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
			
		}

		public LongValuePairGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}

/*
 * Concrete transaction that lists all Long records. Every constructor forwards to the generated
 * base, then calls SetEventInfo again.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class LongGetAllBusinessTransaction : LongGetAllBusinessTransactionGenerated
	{
		public LongGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Parent-based constructor that shares the parent's application, session and process info.
		/// It throws NullReferenceException on a null parent.
		/// </summary>
		public LongGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
			
		}

		public LongGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}

/*
 * Concrete transaction that lists all MetaUserActionEnums records. Every constructor forwards to
 * the generated base and then calls SetEventInfo a second time.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class MetaUserActionEnumsGetAllBusinessTransaction : MetaUserActionEnumsGetAllBusinessTransactionGenerated
	{
		public MetaUserActionEnumsGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Child form that reuses the parent transaction's application, session and process info. A
		/// null parent throws NullReferenceException.
		/// </summary>
		public MetaUserActionEnumsGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
			
		}

		public MetaUserActionEnumsGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}

/*
 * Concrete by-id transaction for one MetaUserActionEnums record. Its constructors pass straight to
 * the generated base and then call SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class MetaUserActionEnumsGetByIdBusinessTransaction : MetaUserActionEnumsGetByIdBusinessTransactionGenerated
	{
		public MetaUserActionEnumsGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Builds a nested transaction from the parent's application, session and process info. A
		/// null parent throws NullReferenceException.
		/// </summary>
		public MetaUserActionEnumsGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
			
		}

		/// <summary>
		/// Lets the caller choose the transaction name and billing flag.
		/// </summary>
		public MetaUserActionEnumsGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}

/*
 * Create, update and delete transaction for business cards that can be built three ways: with the
 * default name and no billing, from a parent transaction, or with an explicit name and billing
 * flag.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
	public class CUDBusinessCardBusinessTransaction : CUDBusinessCardBusinessTransactionGenerated
	{
		public CUDBusinessCardBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:	base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Reuses the parent's application, session and process info, with the default name and no
		/// billing.
		/// </summary>
		public CUDBusinessCardBusinessTransaction(BusinessTransaction parent)
			:	base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CUDBusinessCardBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:	base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}

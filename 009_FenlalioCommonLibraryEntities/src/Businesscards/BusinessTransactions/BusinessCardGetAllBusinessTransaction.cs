/*
 * Get-all business card transaction that can be built three ways: with the default name and no
 * billing, from a parent transaction, or with an explicit name and billing flag.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
	public class BusinessCardGetAllBusinessTransaction : BusinessCardGetAllBusinessTransactionGenerated
	{
		public BusinessCardGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:	base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		/// <summary>
		/// Reuses the parent's application, session and process info, with the default name and no
		/// billing.
		/// </summary>
		public BusinessCardGetAllBusinessTransaction(BusinessTransaction parent)
			:	base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		public BusinessCardGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:	base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}

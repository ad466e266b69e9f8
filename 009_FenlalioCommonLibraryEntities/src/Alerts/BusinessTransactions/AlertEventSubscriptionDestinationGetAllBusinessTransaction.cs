/*
 * Runs the GetAll query for alert event subscription destinations. Each constructor passes its
 * context to the generated base and then calls SetEventInfo, so event info is set once more after
 * the base constructor has already set it.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Alerts;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
	public class AlertEventSubscriptionDestinationGetAllBusinessTransaction : AlertEventSubscriptionDestinationGetAllBusinessTransactionGenerated
	{
		public AlertEventSubscriptionDestinationGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Takes application, session and process info from the parent transaction. The transaction
		/// name and the non-billable flag come from the generated three-argument constructor.
		/// </summary>
		public AlertEventSubscriptionDestinationGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		
		public AlertEventSubscriptionDestinationGetAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}

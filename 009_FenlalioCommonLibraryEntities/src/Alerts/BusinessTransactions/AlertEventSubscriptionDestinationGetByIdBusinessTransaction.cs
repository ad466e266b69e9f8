/*
 * Builds the get-by-id transaction for alert event subscription destinations. The application,
 * session and process info can be passed directly, taken from a parent transaction, or passed with
 * an explicit name and billing flag. Each constructor hands its values to the generated base and
 * then calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions 
{ 
	public class AlertEventSubscriptionDestinationGetByIdBusinessTransaction : AlertEventSubscriptionDestinationGetByIdBusinessTransactionGenerated 
	{
		// ---------------------------------------------------------------------------------- 
		#region Constructors 
		// ---------------------------------------------------------------------------------- 
		public AlertEventSubscriptionDestinationGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base(applicationInfo, sessionInfo, processInfo) 
		{ 
			this.SetEventInfo(); 
		}

		// ---------------------------------------------------------------------------------- 
		public AlertEventSubscriptionDestinationGetByIdBusinessTransaction(BusinessTransaction parent) 
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{ 
			// Only the parent's three info objects reach the base constructor; the parent
			// reference itself is not passed on.
			this.SetEventInfo(); 
		}

		// ---------------------------------------------------------------------------------- 
		public AlertEventSubscriptionDestinationGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{ 
			this.SetEventInfo(); 
		}

		#endregion 
	} 
}

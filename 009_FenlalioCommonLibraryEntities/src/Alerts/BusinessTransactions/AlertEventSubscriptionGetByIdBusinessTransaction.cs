/*
 * Builds the get-by-id transaction for alert event subscriptions from application, session and
 * process info. The info is passed directly, copied from a parent transaction, or passed together
 * with a name and billing flag. Every constructor calls SetEventInfo once its generated base is
 * constructed.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions 
{ 
	public class AlertEventSubscriptionGetByIdBusinessTransaction : AlertEventSubscriptionGetByIdBusinessTransactionGenerated 
	{
		// ---------------------------------------------------------------------------------- 
		#region Constructors 
		// ---------------------------------------------------------------------------------- 
		public AlertEventSubscriptionGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base(applicationInfo, sessionInfo, processInfo) 
		{ 
			this.SetEventInfo(); 
		}

		// ---------------------------------------------------------------------------------- 
		public AlertEventSubscriptionGetByIdBusinessTransaction(BusinessTransaction parent) 
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{ 
			this.SetEventInfo(); 
		}

		// ---------------------------------------------------------------------------------- 
		public AlertEventSubscriptionGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{ 
			// btName and isBillable are passed through unchanged; the other two constructors leave
			// naming and billing to the generated base.
			this.SetEventInfo(); 
		}

		#endregion 
	} 
}

/*
 * Defines the get-all transaction for alert event subscriptions and, in the same file, its output
 * type. The transaction's three constructors differ only in where the application, session and
 * process info come from and in whether a name and billing flag are given. Each constructor passes
 * these to the generated base and then calls SetEventInfo. The output type adds nothing to its
 * generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions 
{ 
	public class AlertEventSubscriptionGetAllBusinessTransaction : AlertEventSubscriptionGetAllBusinessTransactionGenerated 
	{
		// ---------------------------------------------------------------------------------- 
		#region Constructors 
		// ---------------------------------------------------------------------------------- 
		public AlertEventSubscriptionGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base(applicationInfo, sessionInfo, processInfo) 
		{ 
			this.SetEventInfo(); 
		}

		// ---------------------------------------------------------------------------------- 
		public AlertEventSubscriptionGetAllBusinessTransaction(BusinessTransaction parent) 
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{ 
			// The parent supplies only its info objects, not itself.
			this.SetEventInfo(); 
		}

		// ---------------------------------------------------------------------------------- 
		public AlertEventSubscriptionGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{ 
			this.SetEventInfo(); 
		}

		#endregion 
	} 

	public class AlertEventSubscriptionGetAllBusinessTransactionOuput : AlertEventSubscriptionGetAllBusinessTransactionOuputGenerated 
	{
		// ----------------------------------------------------------------------------------
	}
} 

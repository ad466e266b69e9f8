/*
 * Defines the get-all transaction for alert groups and its output type. The three constructors
 * take application, session and process info directly, from a parent transaction, or with a name
 * and billing flag. Each passes them to the generated base before calling SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions 
{ 
	public class AlertGroupGetAllBusinessTransaction : AlertGroupGetAllBusinessTransactionGenerated 
	{
		// ---------------------------------------------------------------------------------- 
		#region Constructors 
		// ---------------------------------------------------------------------------------- 
		public AlertGroupGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base(applicationInfo, sessionInfo, processInfo) 
		{ 
			this.SetEventInfo(); 
		}

		// ---------------------------------------------------------------------------------- 
		public AlertGroupGetAllBusinessTransaction(BusinessTransaction parent) 
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{ 
			// Only the parent's info objects are used; the parent reference is not kept.
			this.SetEventInfo(); 
		}

		// ---------------------------------------------------------------------------------- 
		public AlertGroupGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{ 
			this.SetEventInfo(); 
		}

		#endregion 
	} 

	/// <summary>
	/// The output type is kept in this file and declares no members of its own.
	/// </summary>
	public class AlertGroupGetAllBusinessTransactionOuput : AlertGroupGetAllBusinessTransactionOuputGenerated 
	{
		// ----------------------------------------------------------------------------------
	}
} 

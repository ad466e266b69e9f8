/*
 * Reads every menu item through the repository and returns the list as the transaction result. The
 * abstract generated class holds the default name and runs the query in ExecuteInternal. The
 * concrete class adds the constructors, including one that takes a parent transaction's context.
 * Input.GetAuditFields is passed straight to GetAll.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class MenuItemGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		public MenuItemGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.MenuItemGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public MenuItemGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Output is recreated on each execution. Input must be assigned beforehand, or the
		/// GetAuditFields read throws NullReferenceException.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new MenuItemGetAllBusinessTransactionOuput();
			Output.QueryResult = MenuItemGenerated.Repository.GetAll(Input.GetAuditFields);
		}

		public MenuItemGetAllBusinessTransactionInput Input { get; set; }

		public MenuItemGetAllBusinessTransactionOuput Output { get; set; }


	}

	public class MenuItemGetAllBusinessTransaction : MenuItemGetAllBusinessTransactionGenerated
	{
		public MenuItemGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Runs in the parent's application, session and process context, under the default name
		/// and as non-billable.
		/// </summary>
		public MenuItemGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public MenuItemGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class MenuItemGetAllBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Nullable, and if it is left null, null is passed to GetAll.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	}

	public class MenuItemGetAllBusinessTransactionInput : MenuItemGetAllBusinessTransactionInputGenerated
	{
	}
}

/*
 * Reads every menu configuration element through the repository and returns them as a list. The
 * abstract generated class sets the default transaction name and runs the query in
 * ExecuteInternal. The concrete subclass adds a constructor that borrows a parent transaction's
 * application, session and process info. A caller assigns Input before execution. ExecuteInternal
 * then creates a new Output and fills QueryResult from the repository, passing GetAuditFields on
 * unchanged.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class MenuConfigurationElementGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Registers under the fixed name shown, as non-billable, and calls SetEventInfo after the
		/// base constructor has stored the name and context.
		/// </summary>
		public MenuConfigurationElementGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.MenuConfigurationElementGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public MenuConfigurationElementGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Output is replaced on every run, so an earlier result is not kept. Input must be
		/// assigned first, because a null Input throws NullReferenceException when GetAuditFields
		/// is read.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new MenuConfigurationElementGetAllBusinessTransactionOuput();
			Output.QueryResult = MenuConfigurationElementGenerated.Repository.GetAll(Input.GetAuditFields);
		}

		public MenuConfigurationElementGetAllBusinessTransactionInput Input { get; set; }

		public MenuConfigurationElementGetAllBusinessTransactionOuput Output { get; set; }


	}

	public class MenuConfigurationElementGetAllBusinessTransaction : MenuConfigurationElementGetAllBusinessTransactionGenerated
	{
		public MenuConfigurationElementGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Runs the new transaction with the parent's application, session and process info
		/// objects, but under the default name and as non-billable.
		/// </summary>
		public MenuConfigurationElementGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public MenuConfigurationElementGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class MenuConfigurationElementGetAllBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Nullable, so a caller can leave it unset, and null is handed to the repository as is.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	}

	public class MenuConfigurationElementGetAllBusinessTransactionInput : MenuConfigurationElementGetAllBusinessTransactionInputGenerated
	{
	}

	public class MenuConfigurationElementGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<MenuConfigurationElement> QueryResult { get; set; }
	}
	public class MenuConfigurationElementGetAllBusinessTransactionOuput : MenuConfigurationElementGetAllBusinessTransactionOuputGenerated
	{
	}
}

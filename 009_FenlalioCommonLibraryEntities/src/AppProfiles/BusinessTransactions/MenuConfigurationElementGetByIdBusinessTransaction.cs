/*
 * Looks up one menu configuration element by its numeric Id through the repository and returns it
 * as the transaction result. The abstract generated class holds the default name and does the
 * lookup in ExecuteInternal. The concrete subclass adds a constructor that takes a parent
 * transaction's context. Input carries Id and GetAuditFields into the repository call, and
 * Output.QueryResult holds the single element that the repository returns.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class MenuConfigurationElementGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		public MenuConfigurationElementGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.MenuConfigurationElementGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public MenuConfigurationElementGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// A new Output is built on each run before the lookup. A null Input throws
		/// NullReferenceException when Id is read.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new MenuConfigurationElementGetByIdBusinessTransactionOuput();
			Output.QueryResult = MenuConfigurationElementGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}

		public MenuConfigurationElementGetByIdBusinessTransactionInput Input { get; set; }

		public MenuConfigurationElementGetByIdBusinessTransactionOuput Output { get; set; }


	}

	public class MenuConfigurationElementGetByIdBusinessTransaction : MenuConfigurationElementGetByIdBusinessTransactionGenerated
	{
		public MenuConfigurationElementGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Shares the parent's application, session and process info, but uses this transaction's
		/// default name and non-billable flag rather than the parent's.
		/// </summary>
		public MenuConfigurationElementGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public MenuConfigurationElementGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class MenuConfigurationElementGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// A long that defaults to 0 when the caller does not set it. That 0 is then passed to
		/// GetById like any other value.
		/// </summary>
		public long Id { get; set; }

		public bool? GetAuditFields { get; set; }
	}

	public class MenuConfigurationElementGetByIdBusinessTransactionInput : MenuConfigurationElementGetByIdBusinessTransactionInputGenerated
	{
	}

	public class MenuConfigurationElementGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Holds whatever GetById returns, and no null check is done here.
		/// </summary>
		public MenuConfigurationElement QueryResult { get; set; }
	}
	public class MenuConfigurationElementGetByIdBusinessTransactionOuput : MenuConfigurationElementGetByIdBusinessTransactionOuputGenerated
	{
	}
}
